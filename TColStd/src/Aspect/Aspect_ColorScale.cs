/*
 * Wraps a native shared color-scale object and offers only run-time typing. DynamicType asks the
 * native object for its actual type, and TypeOf returns the static type. DownCast rewraps any
 * transient as this class and rethrows any pending native error.
 */
namespace Aspect {

using System;

public class Aspect_ColorScale : MMgt.MMgt_TShared {
  internal Aspect_ColorScale(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_ColorScale_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Aspect_ColorScale DownCast(Standard.Standard_Transient T) {
    // The wrapper is created as owning its native memory.
    Aspect_ColorScale ret = new Aspect_ColorScale(SWIG.OCCwrapCSharpPINVOKE.Aspect_ColorScale_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_ColorScale_TypeOf(), true);
    return ret;
  }

}

}
