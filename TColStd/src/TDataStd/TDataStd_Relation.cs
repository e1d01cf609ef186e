/*
 * Exposes a native relation attribute to C#. The static Set attaches it to a label, SetRelation
 * and GetRelation write and read a relation string as an extended string, and GetVariables exposes
 * a list of attributes. Like the other wrappers, each member forwards swigCPtr or getCPtr pointers
 * to a SWIG P/Invoke entry point. Calls that check for one rethrow any native exception left
 * pending.
 */
namespace TDataStd {
public class TDataStd_Relation : TDF.TDF_Attribute {
  internal TDataStd_Relation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }

  /// <summary>
  /// Takes only the label, so the relation string has to be supplied separately through
  /// SetRelation.
  /// </summary>
  public static TDataStd_Relation Set(TDF.TDF_Label label) {
    TDataStd_Relation ret = new TDataStd_Relation(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_Set(TDF.TDF_Label.getCPtr(label)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Relation() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Relation(), true) {
  }

  /// <summary>
  /// Returns a new owning string wrapper; no pending-exception check follows.
  /// </summary>
  public TCollection.TCollection_ExtendedString Name() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_Name(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// E is passed by its native pointer, and a native exception recorded during the call is
  /// rethrown.
  /// </summary>
  public void SetRelation(TCollection.TCollection_ExtendedString E) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_SetRelation(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString GetRelation() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_GetRelation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The list wrapper is built with cMemoryOwn false and a reference to this attribute, so
  /// disposing it does not free the native list.
  /// </summary>
  public TDF.TDF_AttributeList GetVariables() {
    TDF.TDF_AttributeList ret = new TDF.TDF_AttributeList(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_GetVariables(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as the base TDF_Attribute, so DownCast is needed to reach SetRelation and the other
  /// relation members.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper (cMemoryOwn false) for the stream that the native Dump returns.
  /// </summary>
  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reads a GUID without needing an instance, unlike the ID() override.
  /// </summary>
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Always constructs a new owning wrapper, so a non-matching cast is not signalled by a null C#
  /// reference.
  /// </summary>
  public static TDataStd_Relation DownCast(Standard.Standard_Transient T) {
    TDataStd_Relation ret = new TDataStd_Relation(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Relation_TypeOf(), true);
    return ret;
  }

}
}
