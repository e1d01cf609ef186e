/*
 * Managed subclass of StepRepr_Representation over a native object; it stores nothing and routes
 * type identity, static type lookup and down-casting to native entry points.
 */
namespace StepRepr {

using System;

public class StepRepr_DefinitionalRepresentation : StepRepr_Representation {
  /// <summary>
  /// No fields: pointer and ownership flag go to the base constructor unchanged.
  /// </summary>
  internal StepRepr_DefinitionalRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The new wrapper claims ownership of the returned pointer; an exception pending on the native
  /// side is thrown instead of returning it.
  /// </summary>
  public static StepRepr_DefinitionalRepresentation DownCast(Standard.Standard_Transient T) {
    StepRepr_DefinitionalRepresentation ret = new StepRepr_DefinitionalRepresentation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_DefinitionalRepresentation_TypeOf(), true);
    return ret;
  }

}

}
