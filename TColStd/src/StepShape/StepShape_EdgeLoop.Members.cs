/*
 * Wraps a native edge loop, a named loop holding an array of oriented edges. Init with a list, or
 * SetEdgeList later, fills the array. EdgeList returns it whole, while NbEdgeList and
 * EdgeListValue let a caller walk it entry by entry. Calls that pass handles rethrow any pending
 * native exception.
 */
namespace StepShape {
public partial class StepShape_EdgeLoop : StepShape_Loop {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_EdgeLoop () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_EdgeLoop(), true) {
  }

  /// <summary>
  /// Overrides an inherited virtual name-only Init.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, unlike the name-only form above.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfOrientedEdge aEdgeList) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeList));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeList(StepShape_HArray1OfOrientedEdge aEdgeList) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_SetEdgeList(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeList));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfOrientedEdge EdgeList() {
    StepShape_HArray1OfOrientedEdge ret = new StepShape_HArray1OfOrientedEdge(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeList(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num reaches the native side with no managed range check; each call returns a new owning
  /// oriented-edge wrapper.
  /// </summary>
  public StepShape_OrientedEdge EdgeListValue(int num) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_EdgeListValue(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// The count is read from the native object on each call; use it as the bound when looping with
  /// EdgeListValue.
  /// </summary>
  public int NbEdgeList() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_NbEdgeList(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the loop DownCast and wraps the cast result as an owning edge loop.
  /// </summary>
  public new static StepShape_EdgeLoop DownCast(Standard.Standard_Transient T) {
    StepShape_EdgeLoop ret = new StepShape_EdgeLoop(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeLoop_TypeOf(), true);
    return ret;
  }

}

}
