/*
 * Managed wrapper for a native entity that combines a faceted B-rep with a B-rep that has voids.
 * Three Init overloads cover different amounts of data: name and outer shell only, the two
 * component B-reps, or an explicit array of void shells. The setters and getters then read or
 * replace those parts one by one. The void accessors come in two forms: Voids wraps the whole
 * array, while VoidsValue and NbVoids query the native entity directly. Handle-passing calls
 * rethrow any pending native exception.
 */
namespace StepShape {
public class StepShape_FacetedBrepAndBrepWithVoids : StepShape_ManifoldSolidBrep {
  internal StepShape_FacetedBrepAndBrepWithVoids(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_FacetedBrepAndBrepWithVoids() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrepAndBrepWithVoids(), true) {
  }

  /// <summary>
  /// Overrides the base manifold-solid Init and passes only the name and outer closed shell; no
  /// void or component data is given.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands over both component entities together with the name and outer shell, four native handles
  /// in one call.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_FacetedBrep aFacetedBrep, StepShape_BrepWithVoids aBrepWithVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), Standard.Standard_Transient.getCPtr(aFacetedBrep), Standard.Standard_Transient.getCPtr(aBrepWithVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the voids as an array of oriented closed shells, so no component B-rep objects are
  /// passed.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_HArray1OfOrientedClosedShell aVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Init__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), Standard.Standard_Transient.getCPtr(aVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFacetedBrep(StepShape_FacetedBrep aFacetedBrep) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetFacetedBrep(swigCPtr, Standard.Standard_Transient.getCPtr(aFacetedBrep));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_FacetedBrep FacetedBrep() {
    // Returns a new owning wrapper each call over the component held by the native entity.
    StepShape_FacetedBrep ret = new StepShape_FacetedBrep(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_FacetedBrep(swigCPtr), true);
    return ret;
  }

  public void SetBrepWithVoids(StepShape_BrepWithVoids aBrepWithVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetBrepWithVoids(swigCPtr, Standard.Standard_Transient.getCPtr(aBrepWithVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_BrepWithVoids BrepWithVoids() {
    StepShape_BrepWithVoids ret = new StepShape_BrepWithVoids(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_BrepWithVoids(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Replaces the whole void array in one call; individual voids are read back through VoidsValue.
  /// </summary>
  public void SetVoids(StepShape_HArray1OfOrientedClosedShell aVoids) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_SetVoids(swigCPtr, Standard.Standard_Transient.getCPtr(aVoids));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfOrientedClosedShell Voids() {
    StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_Voids(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Asks the native entity for one void by index without wrapping the whole array; the index is
  /// passed through unchanged, so it follows the native array's bounds.
  /// </summary>
  public StepShape_OrientedClosedShell VoidsValue(int num) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_VoidsValue(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// Reads the count from the native side on each call, so it reflects any SetVoids made since.
  /// </summary>
  public int NbVoids() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_NbVoids(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_FacetedBrepAndBrepWithVoids DownCast(Standard.Standard_Transient T) {
    StepShape_FacetedBrepAndBrepWithVoids ret = new StepShape_FacetedBrepAndBrepWithVoids(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrepAndBrepWithVoids_TypeOf(), true);
    return ret;
  }

}

}
