/*
 * Wraps a native topological face, which has a name and an array of face bounds. Init with bounds,
 * or SetBounds, fills the array. Bounds returns it whole, and NbBounds with BoundsValue reads it
 * one bound at a time. The accessors are virtual so subclasses may replace them, and each call
 * that passes a handle rethrows any pending native exception.
 */
namespace StepShape {
public partial class StepShape_Face : StepShape_TopologicalRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_Face () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Face(), true) {
  }

  /// <summary>
  /// Name-only form, overriding an inherited virtual Init.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the name and the bounds together in one native call.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFaceBound aBounds) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBounds));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBounds(StepShape_HArray1OfFaceBound aBounds) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_SetBounds(swigCPtr, Standard.Standard_Transient.getCPtr(aBounds));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual StepShape_HArray1OfFaceBound Bounds() {
    StepShape_HArray1OfFaceBound ret = new StepShape_HArray1OfFaceBound(SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_Bounds(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num is passed through with no check on the managed side; the bound comes back in a new owning
  /// wrapper.
  /// </summary>
  public virtual StepShape_FaceBound BoundsValue(int num) {
    StepShape_FaceBound ret = new StepShape_FaceBound(SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_BoundsValue(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// Queried from the native object each time; no count is stored in managed code.
  /// </summary>
  public virtual int NbBounds() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_NbBounds(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the native cast output is wrapped as an owning face.
  /// </summary>
  public new static StepShape_Face DownCast(Standard.Standard_Transient T) {
    StepShape_Face ret = new StepShape_Face(SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Face_TypeOf(), true);
    return ret;
  }

}

}
