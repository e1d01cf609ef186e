/*
 * Wraps the native two-dimensional transformation operator. The class adds no members, so Init,
 * the axes, the origin and the scale all come from the base operator. Only construction, type
 * reporting and downcasting use the 2d native entry points.
 */
namespace StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator2d : StepGeom_CartesianTransformationOperator {
  internal StepGeom_CartesianTransformationOperator2d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native 2d operator owned by this wrapper; set its values afterwards with an
  /// inherited Init or the setters.
  /// </summary>
  public StepGeom_CartesianTransformationOperator2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator2d(), true) {
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_CartesianTransformationOperator2d DownCast(Standard.Standard_Transient T) {
    // The returned owning wrapper holds what the 2d native downcast gives back, and any pending
    // native error is rethrown.
    StepGeom_CartesianTransformationOperator2d ret = new StepGeom_CartesianTransformationOperator2d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator2d_TypeOf(), true);
    return ret;
  }

}

}
