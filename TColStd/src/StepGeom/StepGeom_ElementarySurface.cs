/*
 * Wraps a native STEP elementary surface whose one added member is an Axis2Placement3d position,
 * and ConicalSurface derives from it. The position is passed by its transient handle and returned
 * as a new owning wrapper. Calls that pass objects rethrow any native error left pending.
 */
namespace StepGeom {
using System;

public class StepGeom_ElementarySurface : StepGeom_Surface {
  internal StepGeom_ElementarySurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, adding no cleanup at this level.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a native elementary surface owned by this wrapper.
  /// </summary>
  public StepGeom_ElementarySurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_ElementarySurface(), true) {
  }

  /// <summary>
  /// Overrides the surface's name-only Init with this class's native entry; no position is set.
  /// </summary>
  override public void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so a derived surface can send this signature to its own native initialiser, as
  /// ConicalSurface does.
  /// </summary>
  virtual public void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement3d aPosition) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(StepGeom_Axis2Placement3d aPosition) {
    // The placement passes through Standard_Transient.getCPtr, unlike the conic's Axis2Placement,
    // which uses its own getCPtr.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_SetPosition(swigCPtr, Standard.Standard_Transient.getCPtr(aPosition));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Axis2Placement3d Position() {
    // Each call gives a distinct owning wrapper around the returned pointer.
    StepGeom_Axis2Placement3d ret = new StepGeom_Axis2Placement3d(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_Position(swigCPtr), true);
    return ret;
  }

  override public Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_ElementarySurface DownCast(Standard.Standard_Transient T) {
    // Owning wrapper around the native downcast result; pending errors are rethrown.
    StepGeom_ElementarySurface ret = new StepGeom_ElementarySurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static type descriptor of this class, for comparison with an instance's DynamicType.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_ElementarySurface_TypeOf(), true);
    return ret;
  }

}

}
