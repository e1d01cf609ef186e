/*
 * Managed subclass of StepGeom_GeometricRepresentationItem for a native object and base for
 * StepGeom_BoundedCurve; it holds no state, and its type queries go through single native calls.
 */
namespace StepGeom {

using System;

public class StepGeom_Curve : StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Ownership of the native pointer is set by cMemoryOwn and kept by the base, since nothing is
  /// stored here.
  /// </summary>
  internal StepGeom_Curve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Rethrows a native exception left pending by the down-cast; otherwise returns the owning
  /// wrapper.
  /// </summary>
  public static StepGeom_Curve DownCast(Standard.Standard_Transient T) {
    StepGeom_Curve ret = new StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Curve_TypeOf(), true);
    return ret;
  }

}

}
