/*
 * Managed view of a native object under StepGeom_GeometricRepresentationItem; the constructor
 * hands the pointer to the base and the remaining members each make one native call.
 */
namespace StepGeom {

using System;

public class StepGeom_Axis2Placement3d : StepGeom_GeometricRepresentationItem {
  internal StepGeom_Axis2Placement3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class releases nothing beyond what the base does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Always marks the result as owning its native pointer, and checks for a pending native
  /// exception only after the wrapper exists.
  /// </summary>
  public static StepGeom_Axis2Placement3d DownCast(Standard.Standard_Transient T) {
    StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement3d_TypeOf(), true);
    return ret;
  }

}

}
