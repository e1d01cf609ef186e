/*
 * Wraps a native STEP conical surface: an elementary surface placed by an Axis2Placement3d, with a
 * radius and a semi-angle stored on the native object. The inherited two-argument Init is
 * overridden to reach this class's native initialiser. A four-argument overload sets the
 * placement, radius and semi-angle in one call.
 */
namespace StepGeom {
using System;

public class StepGeom_ConicalSurface : StepGeom_ElementarySurface {
  internal StepGeom_ConicalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepGeom_ConicalSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ConicalSurface(), true) {
  }

  /// <summary>
  /// Only the name and placement are passed; the radius and semi-angle are not.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius and semi-angle are forwarded with no range check in C#, and any pending native
  /// error is rethrown.
  /// </summary>
  virtual public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius, double aSemiAngle) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition), aRadius, aSemiAngle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value setter with no exception check; SetSemiAngle behaves the same way.
  /// </summary>
  public void SetRadius(double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SetRadius(swigCPtr, aRadius);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_Radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The angle is passed as given, with no unit conversion or check here.
  /// </summary>
  public void SetSemiAngle(double aSemiAngle) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SetSemiAngle(swigCPtr, aSemiAngle);
  }

  public double SemiAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_SemiAngle(swigCPtr);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_ConicalSurface DownCast(Standard.Standard_Transient T) {
    // Owning wrapper around the native conical-surface downcast result; pending errors are
    // rethrown.
    StepGeom_ConicalSurface ret = new StepGeom_ConicalSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ConicalSurface_TypeOf(), true);
    return ret;
  }

}

}
