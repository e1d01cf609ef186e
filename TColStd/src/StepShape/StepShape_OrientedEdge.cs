/*
 * Lets managed code hold a native object of this edge class, with pointer storage and disposal
 * inherited from the base. Type queries and downcasts go through native calls, and each native
 * object they return is wrapped with ownership.
 */
namespace StepShape {

using System;

public class StepShape_OrientedEdge : StepShape_Edge {
  internal StepShape_OrientedEdge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Asks the wrapped instance for its type, whereas TypeOf answers for the class without needing
  /// an instance.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepShape_OrientedEdge DownCast(Standard.Standard_Transient T) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedEdge_TypeOf(), true);
    return ret;
  }

}

}
