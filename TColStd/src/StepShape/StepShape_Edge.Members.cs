/*
 * Wraps a native topological edge that has a name and two vertex ends. The three-argument Init
 * sets all of them at once. SetEdgeStart and SetEdgeEnd each change one end, and EdgeStart and
 * EdgeEnd return an end as a new owning vertex wrapper. Init and the setters check for a pending
 * native exception after the call and rethrow it; the getters do not.
 */
namespace StepShape {
public partial class StepShape_Edge : StepShape_TopologicalRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_Edge () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Edge(), true) {
  }

  /// <summary>
  /// Name-only form, overriding an inherited virtual Init.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so that the curve edge can override it with the same three arguments.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeStart), Standard.Standard_Transient.getCPtr(aEdgeEnd));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetEdgeStart(StepShape_Vertex aEdgeStart) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeStart(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeStart));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh wrapper on each call, so compare the underlying native objects, not the
  /// managed references.
  /// </summary>
  public virtual StepShape_Vertex EdgeStart() {
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeStart(swigCPtr), true);
    return ret;
  }

  public virtual void SetEdgeEnd(StepShape_Vertex aEdgeEnd) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_SetEdgeEnd(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeEnd));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as EdgeStart, for the other end.
  /// </summary>
  public virtual StepShape_Vertex EdgeEnd() {
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_EdgeEnd(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reports the native object's runtime type, which may be a subclass such as the curve edge.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as an owning edge; a native exception raised during the cast is
  /// rethrown.
  /// </summary>
  public new static StepShape_Edge DownCast(Standard.Standard_Transient T) {
    StepShape_Edge ret = new StepShape_Edge(SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Edge_TypeOf(), true);
    return ret;
  }

}

}
