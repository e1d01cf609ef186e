/*
 * Wraps a native edge-based wireframe model. It derives from the geometric item rather than the
 * topological one, and its boundary is an array of connected edge sets. Init sets the name and the
 * boundary in one call, SetEbwmBoundary sets only the array, and EbwmBoundary reads it back.
 * Native exceptions raised by calls that pass handles are rethrown in managed code.
 */
namespace StepShape {
public partial class StepShape_EdgeBasedWireframeModel : StepGeom.StepGeom_GeometricRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a fresh native model and takes ownership of it.
  /// </summary>
  public StepShape_EdgeBasedWireframeModel () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_EdgeBasedWireframeModel(), true) {
  }

  /// <summary>
  /// Not virtual; the name and the boundary go to the native side together.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfConnectedEdgeSet aEbwmBoundary) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), Standard.Standard_Transient.getCPtr(aEbwmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new owning wrapper around the boundary array.
  /// </summary>
  public StepShape_HArray1OfConnectedEdgeSet EbwmBoundary() {
    StepShape_HArray1OfConnectedEdgeSet ret = new StepShape_HArray1OfConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_EbwmBoundary(swigCPtr), true);
    return ret;
  }

  public void SetEbwmBoundary(StepShape_HArray1OfConnectedEdgeSet EbwmBoundary) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_SetEbwmBoundary(swigCPtr, Standard.Standard_Transient.getCPtr(EbwmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast and wraps the cast result as an owning model.
  /// </summary>
  public new static StepShape_EdgeBasedWireframeModel DownCast(Standard.Standard_Transient T) {
    StepShape_EdgeBasedWireframeModel ret = new StepShape_EdgeBasedWireframeModel(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeBasedWireframeModel_TypeOf(), true);
    return ret;
  }

}

}
