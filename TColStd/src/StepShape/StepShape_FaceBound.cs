/*
 * Managed wrapper over a native STEP face bound, which pairs a name with a loop and an orientation
 * flag. Data is written either through one of the Init overloads or through the individual
 * setters, and the getters read it back. Bound wraps the stored loop in a new owning wrapper on
 * every call, while Orientation returns the bool directly. Calls that pass object handles check
 * for a pending native exception and rethrow it after the call returns.
 */
namespace StepShape {
public class StepShape_FaceBound : StepShape_TopologicalRepresentationItem {
  internal StepShape_FaceBound(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_FaceBound() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceBound(), true) {
  }

  /// <summary>
  /// Overrides the single-argument Init of the base item and passes only the name, so the loop and
  /// orientation are not set by this overload.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so a subclass can replace full initialisation; the loop goes across as its native
  /// handle and the orientation by value.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_Loop aBound, bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBound), aOrientation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBound(StepShape_Loop aBound) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetBound(swigCPtr, Standard.Standard_Transient.getCPtr(aBound));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Loop Bound() {
    StepShape_Loop ret = new StepShape_Loop(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Bound(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only a bool crosses the boundary here, and unlike the handle-taking setters no
  /// pending-exception check follows the call.
  /// </summary>
  public void SetOrientation(bool aOrientation) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_SetOrientation(swigCPtr, aOrientation);
  }

  public bool Orientation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_Orientation(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_FaceBound DownCast(Standard.Standard_Transient T) {
    StepShape_FaceBound ret = new StepShape_FaceBound(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBound_TypeOf(), true);
    return ret;
  }

}

}
