/*
 * Wraps a native shared 2D curve handle and offers only run-time typing. DynamicType reads the
 * native object's actual type, and TypeOf gives the static type. DownCast rewraps any transient as
 * this class and rethrows a pending native error.
 */
namespace Adaptor2d {

using System;

public class Adaptor2d_HCurve2d : MMgt.MMgt_TShared {
  internal Adaptor2d_HCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_HCurve2d_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Adaptor2d_HCurve2d DownCast(Standard.Standard_Transient T) {
    // The new wrapper is marked as owning its native memory.
    Adaptor2d_HCurve2d ret = new Adaptor2d_HCurve2d(SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_HCurve2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Adaptor2d_HCurve2d_TypeOf(), true);
    return ret;
  }

}

}
