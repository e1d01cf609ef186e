/*
 * Exposes a native name attribute to C#. Every member forwards to a SWIG P/Invoke entry point,
 * passing the native pointer held in swigCPtr or obtained through getCPtr, and wraps any native
 * pointer it gets back in a new C# object. The static Set attaches a string to a label and returns
 * the attribute, while the instance Set and Get change or read the string on an existing
 * attribute. Calls that may fail natively are followed by a check of SWIGPendingException, which
 * rethrows any exception recorded on the native side before the result is used.
 */
namespace TDataStd {
public class TDataStd_Name : TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for releasing it.
  /// </summary>
  internal TDataStd_Name(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class does no extra work at this hook.
  /// </summary>
  protected override void disposeUnused() { }

  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }

  public static TDataStd_Name Set(TDF.TDF_Label label, TCollection.TCollection_ExtendedString arg1) {
    TDataStd_Name ret = new TDataStd_Name(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), TCollection.TCollection_ExtendedString.getCPtr(arg1)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Name() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Name(), true) {
  }

  public void Set(TCollection.TCollection_ExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Set__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new string wrapper that owns its native result, and no pending-exception check
  /// follows this call.
  /// </summary>
  public TCollection.TCollection_ExtendedString Get() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Get(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as a plain TDF_Attribute, not a TDataStd_Name, so DownCast is needed to
  /// reach the name-specific members.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream wrapper is created with cMemoryOwn false, so disposing it leaves the
  /// caller's stream alone.
  /// </summary>
  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_GetId(), true);
    return ret;
  }

  /// <summary>
  /// A new wrapper is always constructed, so a failed cast cannot be detected by testing the
  /// returned C# reference for null.
  /// </summary>
  public static TDataStd_Name DownCast(Standard.Standard_Transient T) {
    TDataStd_Name ret = new TDataStd_Name(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Name_TypeOf(), true);
    return ret;
  }

}
}
