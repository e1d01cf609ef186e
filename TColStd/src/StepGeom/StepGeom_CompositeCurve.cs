/*
 * Managed wrapper for a native object two levels below StepGeom_Curve, via StepGeom_BoundedCurve;
 * it adds no fields and forwards type identity and down-casting to native calls.
 */
namespace StepGeom {

using System;

public class StepGeom_CompositeCurve : StepGeom_BoundedCurve {
  internal StepGeom_CompositeCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Unlike TypeOf, reads the instance's native pointer; the returned type wrapper owns its
  /// pointer.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_CompositeCurve DownCast(Standard.Standard_Transient T) {
    StepGeom_CompositeCurve ret = new StepGeom_CompositeCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType: it passes no pointer and does no pending-exception check.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurve_TypeOf(), true);
    return ret;
  }

}

}
