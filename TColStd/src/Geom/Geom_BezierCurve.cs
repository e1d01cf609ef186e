/*
 * Wraps a native Bezier curve under Geom_BoundedCurve and exposes only type queries. The pointer
 * passes to the base unchanged, and DynamicType, DownCast and TypeOf each return a new owning
 * wrapper.
 */
namespace Geom {

using System;

public class Geom_BezierCurve : Geom_BoundedCurve {
  internal Geom_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, adding no release step at this level.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_BezierCurve DownCast(Standard.Standard_Transient T) {
    // T maps to a zero handle when null; a recorded native exception is rethrown here.
    Geom_BezierCurve ret = new Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BezierCurve_TypeOf(), true);
    return ret;
  }

}

}
