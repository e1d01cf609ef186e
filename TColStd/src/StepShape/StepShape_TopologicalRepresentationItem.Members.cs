/*
 * Wraps the native topological representation item that the edges, faces, loops and connected sets
 * here derive from. It adds no data, only construction and type identity. Each type query builds a
 * new Standard_Type wrapper that owns its reference.
 */
namespace StepShape {
public partial class StepShape_TopologicalRepresentationItem : StepRepr.StepRepr_RepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_TopologicalRepresentationItem () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_TopologicalRepresentationItem(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the representation item DownCast; a native exception raised by the cast is rethrown in
  /// managed code.
  /// </summary>
  public new static StepShape_TopologicalRepresentationItem DownCast(Standard.Standard_Transient T) {
    StepShape_TopologicalRepresentationItem ret = new StepShape_TopologicalRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_TopologicalRepresentationItem_TypeOf(), true);
    return ret;
  }

}

}
