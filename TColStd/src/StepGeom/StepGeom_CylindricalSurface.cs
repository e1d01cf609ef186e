/*
 * Exposes a native cylindrical surface entity to C#, adding a radius to the name and placement
 * that the elementary surface base already carries. Both Init overloads and the radius accessors
 * forward straight to native functions through swigCPtr.
 */
namespace StepGeom {
using System;

public class StepGeom_CylindricalSurface : StepGeom_ElementarySurface {
  internal StepGeom_CylindricalSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  public StepGeom_CylindricalSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CylindricalSurface(), true) {
  }

  /// <summary>
  /// Overrides the two-argument base Init and calls the first native overload, so no radius is
  /// given here and it is left to SetRadius.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name, placement and radius in one native call through the second overload.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition), aRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRadius(double aRadius) {
    // The C# side does no range check on aRadius, and no pending-exception check follows the call.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_SetRadius(swigCPtr, aRadius);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_Radius(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the raw pointer of T to the native cast and rethrows any native exception before
  /// returning the wrapper.
  /// </summary>
  public static new StepGeom_CylindricalSurface DownCast(Standard.Standard_Transient T) {
    StepGeom_CylindricalSurface ret = new StepGeom_CylindricalSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CylindricalSurface_TypeOf(), true);
    return ret;
  }

}

}
