/*
 * Wraps a native connected face set, a named topological item holding an array of faces. Callers
 * fill it through one of two Init overloads or through SetCfsFaces. They read it back whole with
 * CfsFaces, or one face at a time with NbCfsFaces and CfsFacesValue. The face accessors are
 * virtual, so subclasses may override them.
 */
namespace StepShape {
public partial class StepShape_ConnectedFaceSet : StepShape_TopologicalRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_ConnectedFaceSet () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ConnectedFaceSet(), true) {
  }

  /// <summary>
  /// Overrides the inherited name-only Init; no faces array is passed in this form.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the name and the faces in a single native call; a native exception is rethrown after it
  /// returns.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFace aCfsFaces) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCfsFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCfsFaces(StepShape_HArray1OfFace aCfsFaces) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_SetCfsFaces(swigCPtr, Standard.Standard_Transient.getCPtr(aCfsFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual StepShape_HArray1OfFace CfsFaces() {
    StepShape_HArray1OfFace ret = new StepShape_HArray1OfFace(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFaces(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num is passed through with no managed range check; the result comes back as a new owning Face
  /// wrapper.
  /// </summary>
  public virtual StepShape_Face CfsFacesValue(int num) {
    StepShape_Face ret = new StepShape_Face(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_CfsFacesValue(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// Pair this with CfsFacesValue to walk the faces without wrapping the whole array.
  /// </summary>
  public virtual int NbCfsFaces() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_NbCfsFaces(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast; the native cast result is wrapped as an owning face set.
  /// </summary>
  public new static StepShape_ConnectedFaceSet DownCast(Standard.Standard_Transient T) {
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedFaceSet_TypeOf(), true);
    return ret;
  }

}

}
