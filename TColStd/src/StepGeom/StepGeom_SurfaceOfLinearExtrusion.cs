/*
 * Wraps a native linear-extrusion surface entity so managed code can build it from a name, a swept
 * curve and a StepGeom_Vector axis, then read or replace that axis. Every member forwards to a
 * matching entry point in SWIG.OCCwrapCSharpPINVOKE, passing this object's swigCPtr plus the
 * native pointers of any wrapper arguments via Standard_Transient.getCPtr. After the Init
 * overloads, the setter and DownCast, a native exception left pending is rethrown in managed code.
 */
using System;

namespace StepGeom {
public class StepGeom_SurfaceOfLinearExtrusion : StepGeom_SweptSurface {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn tells the base chain whether this wrapper owns
  /// that native object.
  /// </summary>
  internal StepGeom_SurfaceOfLinearExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Allocates a fresh native object and passes true, so this wrapper owns it from the start.
  /// </summary>
  public StepGeom_SurfaceOfLinearExtrusion() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_SurfaceOfLinearExtrusion(), true) {
  }

  /// <summary>
  /// Overrides the base two-argument Init so that a call made through a StepGeom_SweptSurface
  /// reference still reaches this class's own native entry point.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name, swept curve and extrusion axis in one native call; SetExtrusionAxis can later
  /// replace the axis alone.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aSweptCurve, StepGeom_Vector aExtrusionAxis) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSweptCurve), Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExtrusionAxis(StepGeom_Vector aExtrusionAxis) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_SetExtrusionAxis(swigCPtr, Standard.Standard_Transient.getCPtr(aExtrusionAxis));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Vector ExtrusionAxis() {
    // Each call builds a new owning wrapper around the returned pointer, so two calls give two
    // distinct managed objects.
    StepGeom_Vector ret = new StepGeom_Vector(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_ExtrusionAxis(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_SurfaceOfLinearExtrusion DownCast(Standard.Standard_Transient T) {
    // The wrapper around the cast result is created before the pending-exception check, so it
    // already exists when that check throws.
    StepGeom_SurfaceOfLinearExtrusion ret = new StepGeom_SurfaceOfLinearExtrusion(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_SurfaceOfLinearExtrusion_TypeOf(), true);
    return ret;
  }

}

}
