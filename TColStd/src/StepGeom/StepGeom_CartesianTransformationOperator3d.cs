/*
 * Wraps the native three-dimensional transformation operator, adding a third axis to the inherited
 * axes, origin and scale. The inherited eight-argument Init is overridden to call the 3d native
 * initialiser. A ten-argument overload extends it with hasAaxis3 and aAxis3. The Axis3 accessors
 * follow the base axis pattern, forwarding to native entries for this class.
 */
namespace StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator3d : StepGeom_CartesianTransformationOperator {
  internal StepGeom_CartesianTransformationOperator3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a native 3d operator owned by this wrapper.
  /// </summary>
  public StepGeom_CartesianTransformationOperator3d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator3d(), true) {
  }

  /// <summary>
  /// Sends the base-class signature to the 3d native initialiser instead of the base one, so a
  /// caller holding a base reference still reaches it. No third axis is passed here.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName, bool hasAaxis1, StepGeom_Direction aAxis1, bool hasAaxis2, StepGeom_Direction aAxis2, StepGeom_CartesianPoint aLocalOrigin, bool hasAscale, double aScale) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), hasAaxis1, Standard.Standard_Transient.getCPtr(aAxis1), hasAaxis2, Standard.Standard_Transient.getCPtr(aAxis2), Standard.Standard_Transient.getCPtr(aLocalOrigin), hasAscale, aScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aAxis3 is passed by its transient handle next to hasAaxis3, and any pending native error is
  /// rethrown after the call.
  /// </summary>
  virtual public void Init(TCollection.TCollection_HAsciiString aName, bool hasAaxis1, StepGeom_Direction aAxis1, bool hasAaxis2, StepGeom_Direction aAxis2, StepGeom_CartesianPoint aLocalOrigin, bool hasAscale, double aScale, bool hasAaxis3, StepGeom_Direction aAxis3) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), hasAaxis1, Standard.Standard_Transient.getCPtr(aAxis1), hasAaxis2, Standard.Standard_Transient.getCPtr(aAxis2), Standard.Standard_Transient.getCPtr(aLocalOrigin), hasAscale, aScale, hasAaxis3, Standard.Standard_Transient.getCPtr(aAxis3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxis3(StepGeom_Direction aAxis3) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_SetAxis3(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike SetAxis3, no pending-exception check follows this call.
  /// </summary>
  public void UnSetAxis3() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_UnSetAxis3(swigCPtr);
  }

  public StepGeom_Direction Axis3() {
    // Each call wraps the returned pointer in a new owning wrapper.
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_Axis3(swigCPtr), true);
    return ret;
  }

  public bool HasAxis3() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_HasAxis3(swigCPtr);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_CartesianTransformationOperator3d DownCast(Standard.Standard_Transient T) {
    // Wraps the native 3d downcast result in an owning wrapper and rethrows any pending error.
    StepGeom_CartesianTransformationOperator3d ret = new StepGeom_CartesianTransformationOperator3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator3d_TypeOf(), true);
    return ret;
  }

}

}
