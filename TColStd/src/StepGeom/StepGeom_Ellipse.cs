/*
 * Wraps a native ellipse, a conic with two semi-axis lengths on top of the name and position that
 * the conic base carries. Position is a StepGeom_Axis2Placement converted through its own getCPtr
 * rather than Standard_Transient.getCPtr, while the semi-axes go across as plain doubles.
 */
namespace StepGeom {
using System;

public class StepGeom_Ellipse : StepGeom_Conic {
  internal StepGeom_Ellipse(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  public StepGeom_Ellipse() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Ellipse(), true) {
  }

  /// <summary>
  /// Overrides the conic Init and sets only name and position; both semi-axes are left to the
  /// setters or the four-argument Init.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The C# side does not compare or validate the two lengths before they reach native code.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aSemiAxis1, double aSemiAxis2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aSemiAxis1, aSemiAxis2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSemiAxis1(double aSemiAxis1) {
    // Double setters like this one skip the pending-exception check that calls taking handles
    // perform.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SetSemiAxis1(swigCPtr, aSemiAxis1);
  }

  public double SemiAxis1() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SemiAxis1(swigCPtr);
    return ret;
  }

  public void SetSemiAxis2(double aSemiAxis2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SetSemiAxis2(swigCPtr, aSemiAxis2);
  }

  public double SemiAxis2() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_SemiAxis2(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepGeom_Ellipse DownCast(Standard.Standard_Transient T) {
    StepGeom_Ellipse ret = new StepGeom_Ellipse(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the static type descriptor and needs no instance, unlike DynamicType, which asks the
  /// object itself.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Ellipse_TypeOf(), true);
    return ret;
  }

}

}
