/*
 * Wraps a native STEP circle, a conic with a radius. Its placement comes through the inherited
 * conic members, and only the radius is added here, read and written through native calls on this
 * handle.
 */
namespace StepGeom {
using System;

public class StepGeom_Circle : StepGeom_Conic {
  internal StepGeom_Circle(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_Circle() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Circle(), true) {
  }

  /// <summary>
  /// Overrides the conic's two-argument Init to use the circle's native initialiser, and the radius
  /// is not set. The placement goes through StepGeom_Axis2Placement.getCPtr, while the name goes
  /// through Standard_Transient.getCPtr.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  virtual public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check and no C# check on the value, so a zero or negative radius is
  /// passed on as given.
  /// </summary>
  public void SetRadius(double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_SetRadius(swigCPtr, aRadius);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_Radius(swigCPtr);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_Circle DownCast(Standard.Standard_Transient T) {
    // Owning wrapper around the native circle downcast result; pending errors are rethrown.
    StepGeom_Circle ret = new StepGeom_Circle(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Circle_TypeOf(), true);
    return ret;
  }

}

}
