/*
 * Wraps a native window as an MMgt_TShared, offering runtime type information and a downcast from
 * Standard_Transient.
 */
namespace WNT {

using System;

public class WNT_Window : MMgt.MMgt_TShared {
  internal WNT_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DynamicType(swigCPtr), true);
    return ret;
  }

  public static WNT_Window DownCast(Standard.Standard_Transient T) {
    // The downcast result is wrapped with ownership, and then any exception the native side left
    // pending is thrown.
    WNT_Window ret = new WNT_Window(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Each call wraps a fresh type descriptor with ownership.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_Window_TypeOf(), true);
    return ret;
  }

}

}
