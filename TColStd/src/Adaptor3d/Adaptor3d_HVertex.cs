/*
 * Wraps a native shared vertex handle and offers only run-time typing. DynamicType asks the native
 * object for its actual type, and TypeOf returns the static type. DownCast rewraps any transient
 * as this class and rethrows a pending native error.
 */
namespace Adaptor3d {

using System;

public class Adaptor3d_HVertex : MMgt.MMgt_TShared {
  internal Adaptor3d_HVertex(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Adaptor3d_HVertex DownCast(Standard.Standard_Transient T) {
    // The wrapper is created as owning its native memory, whatever T was.
    Adaptor3d_HVertex ret = new Adaptor3d_HVertex(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_HVertex_TypeOf(), true);
    return ret;
  }

}

}
