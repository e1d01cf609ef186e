/*
 * Exposes a native real-number attribute to C#, using the same forwarding pattern: each member
 * hands swigCPtr or a getCPtr result to a SWIG P/Invoke entry point and wraps any native pointer
 * it gets back. Alongside the value, the attribute carries a dimension that is read and written as
 * a TDataStd_RealEnum and converted through its integer value at the native boundary.
 */
namespace TDataStd {
public class TDataStd_Real : TDF.TDF_Attribute {
  internal TDataStd_Real(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }



  protected override void disposeUnused() { }

  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }

  /// <summary>
  /// Attaches value to label on the native side and returns an owning wrapper for the attribute;
  /// any native exception recorded during the call is rethrown before the wrapper is returned.
  /// </summary>
  public static TDataStd_Real Set(TDF.TDF_Label label, double value) {
    TDataStd_Real ret = new TDataStd_Real(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), value), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Real() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_Real(), true) {
  }

  /// <summary>
  /// The enum is passed as its underlying int, and an int cast to this enum is not limited to its
  /// named members.
  /// </summary>
  public void SetDimension(TDataStd_RealEnum DIM) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_SetDimension(swigCPtr, (int)DIM);
  }

  /// <summary>
  /// Casts the native int back to TDataStd_RealEnum; C# performs no range check, so a native value
  /// with no named member comes back as an unnamed enum value.
  /// </summary>
  public TDataStd_RealEnum GetDimension() {
    TDataStd_RealEnum ret = (TDataStd_RealEnum)SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_GetDimension(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the static Set, neither this call nor Get checks for a pending native exception.
  /// </summary>
  public void Set(double V) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Set__SWIG_1(swigCPtr, V);
  }

  public double Get() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Get(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads a flag computed natively; no pending-exception check follows.
  /// </summary>
  public bool IsCaptured() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_IsCaptured(swigCPtr);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as the base TDF_Attribute type, so DownCast is needed to reach the real-specific
  /// members.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Always returns a new wrapper that takes ownership of the native result, whether or not the
  /// cast matched.
  /// </summary>
  public static TDataStd_Real DownCast(Standard.Standard_Transient T) {
    TDataStd_Real ret = new TDataStd_Real(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_Real_TypeOf(), true);
    return ret;
  }

}
}
