/*
 * Wraps a native toroidal-surface entity: a name, an Axis2Placement3d position and two radii.
 * Object arguments cross as native pointers through Standard_Transient.getCPtr, while the radii
 * pass straight through as doubles. The short Init overrides the StepGeom_ElementarySurface one
 * and sets name and position only, so the radii can be supplied afterwards with SetMajorRadius and
 * SetMinorRadius. Calls that take object arguments rethrow any pending native exception.
 */
using System;

namespace StepGeom {
public class StepGeom_ToroidalSurface : StepGeom_ElementarySurface {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn governs whether the base releases it.
  /// </summary>
  internal StepGeom_ToroidalSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Creates a native torus and takes ownership of it.
  /// </summary>
  public StepGeom_ToroidalSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ToroidalSurface(), true) {
  }

  /// <summary>
  /// Sets only name and position; the radii are written by the four-argument overload or the two
  /// radius setters.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both radii are passed by value, so later changes to the caller's doubles do not reach the
  /// native object.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition, double aMajorRadius, double aMinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition), aMajorRadius, aMinorRadius);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMajorRadius(double aMajorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMajorRadius(swigCPtr, aMajorRadius);
  }

  /// <summary>
  /// Read from the native object on every call; nothing is cached on the managed side.
  /// </summary>
  public double MajorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MajorRadius(swigCPtr);
    return ret;
  }

  public void SetMinorRadius(double aMinorRadius) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_SetMinorRadius(swigCPtr, aMinorRadius);
  }

  public double MinorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_MinorRadius(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hands T's native pointer to the native cast and wraps the result with ownership.
  /// </summary>
  public static StepGeom_ToroidalSurface DownCast(Standard.Standard_Transient T) {
    StepGeom_ToroidalSurface ret = new StepGeom_ToroidalSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ToroidalSurface_TypeOf(), true);
    return ret;
  }

}

}
