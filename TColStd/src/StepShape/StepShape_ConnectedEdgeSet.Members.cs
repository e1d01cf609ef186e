/*
 * Wraps a native connected edge set, a topological item that carries a name and an array of edges.
 * Init sets both in one native call, while SetCesEdges sets only the array, and CesEdges reads it
 * back as a new owning wrapper. Each call that passes a handle checks for a pending native
 * exception and rethrows it in managed code.
 */
namespace StepShape {
public partial class StepShape_ConnectedEdgeSet : StepShape_TopologicalRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_ConnectedEdgeSet () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ConnectedEdgeSet(), true) {
  }

  /// <summary>
  /// Not virtual, so a subclass cannot override it; the name and the edges go to the native side
  /// together in one call.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfEdge aCesEdges) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), Standard.Standard_Transient.getCPtr(aCesEdges));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh wrapper marked as owning its reference, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public StepShape_HArray1OfEdge CesEdges() {
    StepShape_HArray1OfEdge ret = new StepShape_HArray1OfEdge(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_CesEdges(swigCPtr), true);
    return ret;
  }

  public void SetCesEdges(StepShape_HArray1OfEdge CesEdges) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_SetCesEdges(swigCPtr, Standard.Standard_Transient.getCPtr(CesEdges));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static StepShape_ConnectedEdgeSet DownCast(Standard.Standard_Transient T) {
    StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ConnectedEdgeSet_TypeOf(), true);
    return ret;
  }

}

}
