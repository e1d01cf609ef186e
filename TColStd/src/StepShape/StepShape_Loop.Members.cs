/*
 * Wraps a native loop, the base of the edge loop, and adds nothing beyond construction and type
 * identity. DynamicType asks the native object for its runtime type. TypeOf and DownCast are
 * static and hide the base versions.
 */
namespace StepShape {
public partial class StepShape_Loop : StepShape_TopologicalRepresentationItem {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_Loop () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Loop(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A native exception raised by the cast is rethrown here.
  /// </summary>
  public new static StepShape_Loop DownCast(Standard.Standard_Transient T) {
    StepShape_Loop ret = new StepShape_Loop(SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Loop_TypeOf(), true);
    return ret;
  }

}

}
