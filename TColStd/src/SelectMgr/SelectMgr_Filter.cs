/*
 * Proxy for a native filter object that is limited to type identification; each call forwards to
 * its own native entry point and wraps the result as an owned proxy.
 */
namespace SelectMgr {

using System;

public class SelectMgr_Filter : MMgt.MMgt_TShared {
  internal SelectMgr_Filter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// T may be null: getCPtr turns it into a zero handle, and any native exception raised by the
  /// cast is thrown after the call.
  /// </summary>
  public static SelectMgr_Filter DownCast(Standard.Standard_Transient T) {
    SelectMgr_Filter ret = new SelectMgr_Filter(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Filter_TypeOf(), true);
    return ret;
  }

}

}
