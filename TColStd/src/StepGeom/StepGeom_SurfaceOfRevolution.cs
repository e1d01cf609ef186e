/*
 * Wraps a native surface-of-revolution entity, letting managed code set its name, swept curve and
 * StepGeom_Axis1Placement axis together or replace the axis later. Calls go straight through
 * SWIG.OCCwrapCSharpPINVOKE with swigCPtr as the receiver, and object arguments cross as pointers
 * from Standard_Transient.getCPtr. It shares the two-argument Init with StepGeom_SweptSurface by
 * overriding it, so either Init path works on an instance of this class.
 */
using System;

namespace StepGeom {
public class StepGeom_SurfaceOfRevolution : StepGeom_SweptSurface {
  /// <summary>
  /// Wraps a pointer supplied by other wrapper code; cMemoryOwn decides whether the base releases
  /// the native object.
  /// </summary>
  internal StepGeom_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Creates the native object and claims ownership with true.
  /// </summary>
  public StepGeom_SurfaceOfRevolution() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfRevolution(), true) {
  }

  /// <summary>
  /// As an override, this runs for this class even when the caller holds a StepGeom_SweptSurface
  /// reference.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all three values at once; the axis pointer is taken from the wrapper passed in.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Axis1Placement aAxisPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve), Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAxisPosition(StepGeom_Axis1Placement aAxisPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_SetAxisPosition(swigCPtr, Standard.Standard_Transient.getCPtr(aAxisPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a newly created owning wrapper on every call rather than a cached one.
  /// </summary>
  public StepGeom_Axis1Placement AxisPosition() {
    StepGeom_Axis1Placement ret = new StepGeom_Axis1Placement(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_AxisPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reports the type of the native object behind swigCPtr, whereas TypeOf needs no instance.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_SurfaceOfRevolution DownCast(Standard.Standard_Transient T) {
    // Passes T's native pointer to the native cast and wraps the pointer that comes back, with
    // ownership.
    StepGeom_SurfaceOfRevolution ret = new StepGeom_SurfaceOfRevolution(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfRevolution_TypeOf(), true);
    return ret;
  }

}

}
