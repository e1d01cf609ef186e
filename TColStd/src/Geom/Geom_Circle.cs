/*
 * Wraps a native circle under Geom_Conic, built either from a gp_Circ or from a gp_Ax2 and a
 * radius, and owned by this wrapper. SetRadius changes the native circle in place, and Radius
 * reads it back, so a read after a set reflects the new value. DownCast and TypeOf give type
 * access like the other geometry wrappers.
 */
namespace Geom {

using System;

public class Geom_Circle : Geom_Conic {
  internal Geom_Circle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this level adds no release step.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Copies from a gp_Circ through the first native entry point; a pending native exception is
  /// rethrown.
  /// </summary>
  public Geom_Circle(gp.gp_Circ C) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_0(gp.gp_Circ.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the second native entry point; for example, an axis and 5.0 build a circle that Radius
  /// then reports as 5.0, unless the native call records an exception, which is rethrown here.
  /// </summary>
  public Geom_Circle(gp.gp_Ax2 A2, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Circle__SWIG_1(gp.gp_Ax2.getCPtr(A2), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double R) {
    // Changes the native circle directly, with no pending-exception check after the call.
    SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_SetRadius(swigCPtr, R);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_Radius(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_Circle DownCast(Standard.Standard_Transient T) {
    // A null T becomes a zero handle; the result is wrapped with ownership true.
    Geom_Circle ret = new Geom_Circle(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Circle_TypeOf(), true);
    return ret;
  }

}

}
