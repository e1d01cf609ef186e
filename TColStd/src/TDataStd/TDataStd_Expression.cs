/*
 * Wraps a native expression attribute for C#. Every member forwards to an OCCwrapCSharpPINVOKE
 * entry point, passing swigCPtr for instance calls or a label, attribute or transient pointer for
 * static ones. Calls that can raise a native error check SWIGPendingException afterwards and
 * rethrow it as a managed exception. Name, GetExpression and the type and ID queries return
 * straight away. Results come back as new wrappers, and their ownership flag decides whether
 * disposing the wrapper releases the native object.
 */
using SWIG;

namespace TDataStd {
public class TDataStd_Expression : TDF.TDF_Attribute {
  /// <summary>
  /// The static factories below use this constructor to adopt a native pointer. cMemoryOwn tells
  /// the base whether disposing this wrapper should free the native object.
  /// </summary>
  internal TDataStd_Expression(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static TDataStd_Expression Set(TDF.TDF_Label label) {
    // The wrapper is built before the pending-exception check. A native failure is therefore
    // thrown to the caller rather than returned as an object.
    TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Expression_Set(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Expression() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Expression(), true) {
  }

  public TCollection.TCollection_ExtendedString Name() {
    // Each call makes a new owning string wrapper. Unlike SetExpression, it does not check for a
    // pending native error.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Expression_Name(swigCPtr), true);
    return ret;
  }

  public void SetExpression(TCollection.TCollection_ExtendedString E) {
    OCCwrapCSharpPINVOKE.TDataStd_Expression_SetExpression(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString GetExpression() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetExpression(swigCPtr), true);
    return ret;
  }

  public TDF.TDF_AttributeList GetVariables() {
    // The ownership flag is false, so disposing the returned list does not free the native list;
    // this attribute is handed to the list wrapper as well.
    TDF.TDF_AttributeList ret = new TDF.TDF_AttributeList(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetVariables(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Expression_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_Expression_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is typed as a plain TDF_Attribute wrapper, so TDataStd_Expression members need a
    // DownCast first.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Expression_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    // Both arguments go through Standard_Transient.getCPtr, so the relocation table is passed as a
    // transient handle pointer.
    OCCwrapCSharpPINVOKE.TDataStd_Expression_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is built with ownership false, so disposing it does not release the
    // caller's stream.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Expression_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Expression_DynamicType(swigCPtr), true);
    return ret;
  }
  public static Standard.Standard_GUID GetId() {
    // Static counterpart of ID(): it needs no instance and returns an owning GUID wrapper.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Expression_GetId(), true);
    return ret;
  }

  public static TDataStd_Expression DownCast(Standard.Standard_Transient T) {
    // Whatever pointer the native downcast yields is wrapped with ownership true, and any pending
    // native error is then rethrown.
    TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Expression_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Expression_TypeOf(), true);
    return ret;
  }

}
}
