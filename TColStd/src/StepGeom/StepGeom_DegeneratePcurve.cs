/*
 * Wraps a native degenerate p-curve entity, a point subtype that also holds a basis surface and a
 * definitional representation referring to a curve. The one-argument Init sets only the inherited
 * name, while the three-argument Init or the two setters fill the extra fields. Every Init and
 * setter here passes object handles and checks for a pending native exception right after the
 * call. The getters return new wrappers around the native results.
 */
namespace StepGeom {
using System;

public class StepGeom_DegeneratePcurve : StepGeom_Point {
  internal StepGeom_DegeneratePcurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  public StepGeom_DegeneratePcurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_DegeneratePcurve(), true) {
  }

  /// <summary>
  /// Overrides the point's Init and reaches the first native overload, which takes only the name;
  /// basis surface and curve reference are not set by this call.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name, basis surface and curve reference together; the StepRepr argument is converted with
  /// the same Standard_Transient.getCPtr as the others.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Surface aBasisSurface, StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBasisSurface), Standard.Standard_Transient.getCPtr(aReferenceToCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisSurface(StepGeom_Surface aBasisSurface) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_SetBasisSurface(swigCPtr, Standard.Standard_Transient.getCPtr(aBasisSurface));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Surface BasisSurface() {
    // The wrapper's C# type is always StepGeom_Surface; DownCast gives a more specific view when
    // one is needed.
    StepGeom_Surface ret = new StepGeom_Surface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_BasisSurface(swigCPtr), true);
    return ret;
  }

  public void SetReferenceToCurve(StepRepr.StepRepr_DefinitionalRepresentation aReferenceToCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_SetReferenceToCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aReferenceToCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr.StepRepr_DefinitionalRepresentation ReferenceToCurve() {
    // As with BasisSurface, each call yields a distinct wrapper object.
    StepRepr.StepRepr_DefinitionalRepresentation ret = new StepRepr.StepRepr_DefinitionalRepresentation(SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_ReferenceToCurve(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepGeom_DegeneratePcurve DownCast(Standard.Standard_Transient T) {
    StepGeom_DegeneratePcurve ret = new StepGeom_DegeneratePcurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_DegeneratePcurve_TypeOf(), true);
    return ret;
  }

}

}
