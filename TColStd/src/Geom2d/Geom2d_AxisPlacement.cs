/*
 * Wraps a native 2D axis placement object on top of the 2D geometry base. It supports only type
 * identification and narrowing a transient handle into an owning wrapper through DownCast.
 */
namespace Geom2d {

using System;

public class Geom2d_AxisPlacement : Geom2d_Geometry {
  internal Geom2d_AxisPlacement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper always owns its pointer, and a pending native exception is rethrown after
  /// it is built.
  /// </summary>
  public static Geom2d_AxisPlacement DownCast(Standard.Standard_Transient T) {
    Geom2d_AxisPlacement ret = new Geom2d_AxisPlacement(SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_AxisPlacement_TypeOf(), true);
    return ret;
  }

}

}
