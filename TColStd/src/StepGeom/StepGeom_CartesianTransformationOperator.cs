/*
 * Exposes a native STEP cartesian transformation operator to C#. Every method forwards to the SWIG
 * P/Invoke class with this wrapper's swigCPtr handle. The class declares no fields, so the name,
 * two axes, local origin and scale live on the native object. Init, DownCast and the setters that
 * take wrapper objects check SWIGPendingException afterwards and rethrow any native error as a C#
 * exception. The plain-value setters, UnSet calls and getters do not. Each getter wraps the
 * returned native pointer in a new wrapper that owns its memory.
 */
namespace StepGeom {
using System;

public class StepGeom_CartesianTransformationOperator : StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object; the getters and DownCast pass true.
  /// </summary>
  internal StepGeom_CartesianTransformationOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this level adds no cleanup of its own to disposal.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a new native operator and passes true, so this wrapper owns it.
  /// </summary>
  public StepGeom_CartesianTransformationOperator() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianTransformationOperator(), true) {
  }

  /// <summary>
  /// Overrides the base item's name-only Init with this class's native entry; no axes, origin or
  /// scale are passed.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each has-flag is sent unchanged next to its value, and C# does not check that a value is
  /// non-null when its flag is true. For example, hasAscale false with aScale 2.0 still transmits
  /// 2.0. The method is virtual, and the 3d subclass overrides it.
  /// </summary>
  virtual public void Init(TCollection.TCollection_HAsciiString aName, bool hasAaxis1, StepGeom_Direction aAxis1, bool hasAaxis2, StepGeom_Direction aAxis2, StepGeom_CartesianPoint aLocalOrigin, bool hasAscale, double aScale) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), hasAaxis1, Standard.Standard_Transient.getCPtr(aAxis1), hasAaxis2, Standard.Standard_Transient.getCPtr(aAxis2), Standard.Standard_Transient.getCPtr(aLocalOrigin), hasAscale, aScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the direction's handle through Standard_Transient.getCPtr, then rethrows any error the
  /// native call left pending.
  /// </summary>
  public void SetAxis1(StepGeom_Direction aAxis1) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetAxis1(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike SetAxis1.
  /// </summary>
  public void UnSetAxis1() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetAxis1(swigCPtr);
  }

  public StepGeom_Direction Axis1() {
    // Builds a new owning wrapper around the returned pointer on every call, so two calls give two
    // distinct C# objects.
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Axis1(swigCPtr), true);
    return ret;
  }

  public bool HasAxis1() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasAxis1(swigCPtr);
    return ret;
  }

  public void SetAxis2(StepGeom_Direction aAxis2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetAxis2(swigCPtr, Standard.Standard_Transient.getCPtr(aAxis2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnSetAxis2() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetAxis2(swigCPtr);
  }

  public StepGeom_Direction Axis2() {
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Axis2(swigCPtr), true);
    return ret;
  }

  public bool HasAxis2() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasAxis2(swigCPtr);
    return ret;
  }

  public void SetLocalOrigin(StepGeom_CartesianPoint aLocalOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetLocalOrigin(swigCPtr, Standard.Standard_Transient.getCPtr(aLocalOrigin));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_CartesianPoint LocalOrigin() {
    StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_LocalOrigin(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The double goes straight through, with no range check in C# and no pending-exception check.
  /// </summary>
  public void SetScale(double aScale) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_SetScale(swigCPtr, aScale);
  }

  public void UnSetScale() {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_UnSetScale(swigCPtr);
  }

  public double Scale() {
    // Returns the native value directly; HasScale is not consulted first.
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_Scale(swigCPtr);
    return ret;
  }

  public bool HasScale() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_HasScale(swigCPtr);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    // Each subclass overrides this and calls its own native DynamicType entry.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_CartesianTransformationOperator DownCast(Standard.Standard_Transient T) {
    // Builds an owning wrapper of this class around whatever pointer the native downcast returns
    // for T's handle, then rethrows any pending native error.
    StepGeom_CartesianTransformationOperator ret = new StepGeom_CartesianTransformationOperator(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static, so it returns the type descriptor for this class itself with no instance needed;
    // compare it with an instance's DynamicType.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianTransformationOperator_TypeOf(), true);
    return ret;
  }

}

}
