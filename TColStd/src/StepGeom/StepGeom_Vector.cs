/*
 * Wraps a native vector entity made of a name, a StepGeom_Direction orientation and a double
 * magnitude, the type that StepGeom_SurfaceOfLinearExtrusion takes as its extrusion axis. The
 * direction crosses as a native pointer through Standard_Transient.getCPtr and the magnitude by
 * value. The name-only Init overrides the StepGeom_GeometricRepresentationItem one; orientation
 * and magnitude can then be filled by the three-argument Init or by their setters.
 */
using System;

namespace StepGeom {
public class StepGeom_Vector : StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Adopts an existing native pointer; the linear-extrusion wrapper uses this constructor when it
  /// returns its axis.
  /// </summary>
  internal StepGeom_Vector(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Allocates a native vector and takes ownership.
  /// </summary>
  public StepGeom_Vector() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Vector(), true) {
  }

  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name, direction and magnitude together; the magnitude is copied as a double.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Direction aOrientation, double aMagnitude) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOrientation), aMagnitude);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetOrientation(StepGeom_Direction aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetOrientation(swigCPtr, Standard.Standard_Transient.getCPtr(aOrientation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper for the direction on each call.
  /// </summary>
  public StepGeom_Direction Orientation() {
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Orientation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Writes only the magnitude, leaving the orientation as it is.
  /// </summary>
  public void SetMagnitude(double aMagnitude) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_SetMagnitude(swigCPtr, aMagnitude);
  }

  public double Magnitude() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_Magnitude(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native cast and wraps what comes back, with ownership.
  /// </summary>
  public static StepGeom_Vector DownCast(Standard.Standard_Transient T) {
    StepGeom_Vector ret = new StepGeom_Vector(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Vector_TypeOf(), true);
    return ret;
  }

}

}
