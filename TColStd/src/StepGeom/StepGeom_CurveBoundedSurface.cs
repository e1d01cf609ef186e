/*
 * Wraps a native curve-bounded surface entity for C#. It holds a basis surface, an array of
 * surface boundaries and an implicit-outer flag, each read and written through P/Invoke calls
 * keyed by swigCPtr. A caller creates it with the parameterless constructor, then fills it with
 * Init or the individual setters. Calls that pass object handles check for a pending native
 * exception and rethrow it. Getters wrap each returned pointer in a new C# object flagged as
 * owner.
 */
namespace StepGeom {
using System;

public class StepGeom_CurveBoundedSurface : StepGeom_BoundedSurface {
  internal StepGeom_CurveBoundedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  /// <summary>
  /// Allocates the native object first and takes ownership of it; its fields are not set until Init
  /// or the setters run.
  /// </summary>
  public StepGeom_CurveBoundedSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CurveBoundedSurface(), true) {
  }

  /// <summary>
  /// Each handle argument becomes a raw pointer through Standard_Transient.getCPtr, while the bool
  /// is passed by value.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepGeom_Surface aBasisSurface, StepGeom_HArray1OfSurfaceBoundary aBoundaries, bool aImplicitOuter) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), Standard.Standard_Transient.getCPtr(aBasisSurface), Standard.Standard_Transient.getCPtr(aBoundaries), aImplicitOuter);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_Surface BasisSurface() {
    // Builds a fresh wrapper on every call, so two calls give two distinct C# objects for whatever
    // native surface is returned.
    StepGeom_Surface ret = new StepGeom_Surface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_BasisSurface(swigCPtr), true);
    return ret;
  }

  public void SetBasisSurface(StepGeom_Surface BasisSurface) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetBasisSurface(swigCPtr, Standard.Standard_Transient.getCPtr(BasisSurface));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_HArray1OfSurfaceBoundary Boundaries() {
    StepGeom_HArray1OfSurfaceBoundary ret = new StepGeom_HArray1OfSurfaceBoundary(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_Boundaries(swigCPtr), true);
    return ret;
  }

  public void SetBoundaries(StepGeom_HArray1OfSurfaceBoundary Boundaries) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetBoundaries(swigCPtr, Standard.Standard_Transient.getCPtr(Boundaries));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ImplicitOuter() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_ImplicitOuter(swigCPtr);
    return ret;
  }

  public void SetImplicitOuter(bool ImplicitOuter) {
    // Unlike the setters that take handles, this call is not followed by a pending-exception
    // check.
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_SetImplicitOuter(swigCPtr, ImplicitOuter);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new, so the static type named at the call site decides which
  /// native cast runs.
  /// </summary>
  public static new StepGeom_CurveBoundedSurface DownCast(Standard.Standard_Transient T) {
    StepGeom_CurveBoundedSurface ret = new StepGeom_CurveBoundedSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CurveBoundedSurface_TypeOf(), true);
    return ret;
  }

}

}
