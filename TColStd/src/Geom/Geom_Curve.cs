/*
 * Wraps a native 3D parametric curve. Value evaluates the curve at a parameter, and the type
 * helpers let managed code identify a curve handle and narrow it. Lines and conics build on this
 * class by passing their native pointers up through the internal constructor.
 */
namespace Geom {

using System;

public class Geom_Curve : Geom_Geometry {
  internal Geom_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// U goes to the native evaluator as given. The returned point is a new wrapper that owns the
  /// native point it was handed.
  /// </summary>
  public gp.gp_Pnt Value(double U) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Geom_Curve_Value(swigCPtr, U), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Curve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_Curve DownCast(Standard.Standard_Transient T) {
    Geom_Curve ret = new Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom_Curve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Curve_TypeOf(), true);
    return ret;
  }

}

}
