/*
 * Wraps a native STEP conic curve whose one added member is an Axis2Placement position. Circle
 * derives from it and overrides the two-argument Init. Positions are handed over through
 * StepGeom_Axis2Placement.getCPtr and read back as a new owning StepGeom_Axis2Placement wrapper.
 */
namespace StepGeom {
using System;

public class StepGeom_Conic : StepGeom_Curve {
  internal StepGeom_Conic(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_Conic() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Conic(), true) {
  }

  /// <summary>
  /// Overrides the curve's name-only Init with the conic native entry; no position is passed.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so that Circle can send this signature to its own native initialiser.
  /// </summary>
  virtual public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rethrows any pending native error after the placement is passed.
  /// </summary>
  public void SetPosition(StepGeom_Axis2Placement aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_SetPosition(swigCPtr, StepGeom_Axis2Placement.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Axis2Placement Position() {
    // Builds a new owning StepGeom_Axis2Placement around the returned pointer on each call.
    StepGeom_Axis2Placement ret = new StepGeom_Axis2Placement(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_Position(swigCPtr), true);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_Conic DownCast(Standard.Standard_Transient T) {
    StepGeom_Conic ret = new StepGeom_Conic(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Conic_TypeOf(), true);
    return ret;
  }

}

}
