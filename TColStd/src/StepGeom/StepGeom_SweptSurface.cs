/*
 * Wraps the native swept-surface entity that holds a name and the curve being swept, and serves as
 * the base of the linear-extrusion and revolution wrappers, which override its two-argument Init.
 * Each method forwards to SWIG.OCCwrapCSharpPINVOKE with swigCPtr, converting wrapper arguments to
 * native pointers through Standard_Transient.getCPtr and rethrowing any pending native exception
 * after calls that take objects.
 */
using System;

namespace StepGeom {
public class StepGeom_SweptSurface : StepGeom_Surface {
  /// <summary>
  /// Adopts an existing native pointer; subclasses reach the base chain through this constructor
  /// with their own pointer.
  /// </summary>
  internal StepGeom_SweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Creates a native swept surface and owns it.
  /// </summary>
  public StepGeom_SweptSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SweptSurface(), true) {
  }

  /// <summary>
  /// Overrides the StepGeom_Surface one-argument Init and reaches this class's name-only native
  /// entry point.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so the extrusion and revolution subclasses replace it with calls to their own native
  /// entry points.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSweptCurve(StepGeom_Curve aSweptCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SetSweptCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper each time it is called.
  /// </summary>
  public StepGeom_Curve SweptCurve() {
    StepGeom_Curve ret = new StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_SweptCurve(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around whatever pointer the native cast yields for T.
  /// </summary>
  public static StepGeom_SweptSurface DownCast(Standard.Standard_Transient T) {
    StepGeom_SweptSurface ret = new StepGeom_SweptSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SweptSurface_TypeOf(), true);
    return ret;
  }

}

}
