/*
 * Wraps a native conic curve for managed code. DownCast narrows a general transient handle to this
 * type, DynamicType reports the instance's native type, and TypeOf reports the class's own type
 * descriptor. Each call goes through the shared P/Invoke layer.
 */
namespace Geom {

using System;

public class Geom_Conic : Geom_Curve {
  internal Geom_Conic(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is always wrapped with ownership set to true. A native exception raised during the
  /// cast is rethrown only after that wrapper has been built.
  /// </summary>
  public static Geom_Conic DownCast(Standard.Standard_Transient T) {
    Geom_Conic ret = new Geom_Conic(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Conic_TypeOf(), true);
    return ret;
  }

}

}
