/*
 * Type-query wrapper over a native Law_BSpline object, built on the MMgt_TShared base like most
 * classes here.
 */
namespace Law {

using System;

public class Law_BSpline : MMgt.MMgt_TShared {
  internal Law_BSpline(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Law_BSpline DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped as owned, and any pending exception from the native side is
    // rethrown, so a failed cast does not return silently.
    Law_BSpline ret = new Law_BSpline(SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_BSpline_TypeOf(), true);
    return ret;
  }

}

}
