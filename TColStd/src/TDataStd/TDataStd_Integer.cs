/*
 * Exposes a native attribute holding one int. The static Set attaches it through a label pointer
 * and returns an owning wrapper, while the instance Set and Get write and read the value through
 * swigCPtr. A SWIGPendingException check follows only the static Set, Restore, Paste, Dump and
 * DownCast. Returned wrappers are built with ownership true, except the stream from Dump.
 */
using SWIG;

namespace TDataStd {
public class TDataStd_Integer : TDF.TDF_Attribute {
  internal TDataStd_Integer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// The label and value cross together in one native call. A pending native error is rethrown
  /// before the owning wrapper is returned.
  /// </summary>
  public static TDataStd_Integer Set(TDF.TDF_Label label, int value) {
    TDataStd_Integer ret = new TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataStd_Integer_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), value), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(int V) {
    // This overwrites the value on the existing native attribute and does not check for a pending
    // native error.
    OCCwrapCSharpPINVOKE.TDataStd_Integer_Set__SWIG_1(swigCPtr, V);
  }

  public int Get() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_Integer_Get(swigCPtr);
    return ret;
  }

  public bool IsCaptured() {
    // The flag comes straight from the native call with no pending-exception check.
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Integer_IsCaptured(swigCPtr);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Integer_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_Integer_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is typed as the base TDF_Attribute wrapper, so it needs a DownCast before Get or
    // Set can be used.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Integer_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Integer_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // Ownership false: disposing the returned wrapper does not release the stream passed in.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Integer_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This creates a new native attribute through new_TDataStd_Integer, and the wrapper owns it.
  /// </summary>
  public TDataStd_Integer() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Integer(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Integer_DynamicType(swigCPtr), true);
    return ret;
  }
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Integer_GetId(), true);
    return ret;
  }

  public static TDataStd_Integer DownCast(Standard.Standard_Transient T) {
    // Whatever the native downcast returns is wrapped with ownership true, then any pending error
    // is rethrown.
    TDataStd_Integer ret = new TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataStd_Integer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Integer_TypeOf(), true);
    return ret;
  }

}
}
