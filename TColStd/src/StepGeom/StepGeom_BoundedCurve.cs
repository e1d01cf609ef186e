/*
 * Wraps a native object as a managed StepGeom_Curve subclass and base for StepGeom_CompositeCurve,
 * keeping no state of its own and routing type queries to native code.
 */
namespace StepGeom {

using System;

public class StepGeom_BoundedCurve : StepGeom_Curve {
  internal StepGeom_BoundedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private, and only forwards to the base's inheritance check.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The new wrapper owns its pointer; a pending native exception is raised before it can be
  /// returned.
  /// </summary>
  public static StepGeom_BoundedCurve DownCast(Standard.Standard_Transient T) {
    StepGeom_BoundedCurve ret = new StepGeom_BoundedCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedCurve_TypeOf(), true);
    return ret;
  }

}

}
