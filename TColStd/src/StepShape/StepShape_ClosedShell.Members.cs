/*
 * Gives managed code a closed shell object that adds no fields of its own to the connected face
 * set it derives from, only construction and type identity. The constructor allocates the native
 * object, and DynamicType, TypeOf and DownCast each answer through a native call.
 */
namespace StepShape {
public partial class StepShape_ClosedShell : StepShape_ConnectedFaceSet {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_ClosedShell () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ClosedShell(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new; a native exception raised during the cast is rethrown here
  /// in managed code.
  /// </summary>
  public new static StepShape_ClosedShell DownCast(Standard.Standard_Transient T) {
    StepShape_ClosedShell ret = new StepShape_ClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ClosedShell_TypeOf(), true);
    return ret;
  }

}

}
