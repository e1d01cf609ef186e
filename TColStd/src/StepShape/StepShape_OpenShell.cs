/*
 * Managed subclass of StepShape_ConnectedFaceSet for a native object; it stores no state and
 * answers type identity, static type and down-casts with native calls.
 */
namespace StepShape {

using System;

public class StepShape_OpenShell : StepShape_ConnectedFaceSet {
  internal StepShape_OpenShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  /// <summary>
  /// Forwards only to the base's checkTransientInheritance.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper over the native cast result unless a native exception is pending, in
  /// which case that exception is thrown.
  /// </summary>
  public static StepShape_OpenShell DownCast(Standard.Standard_Transient T) {
    StepShape_OpenShell ret = new StepShape_OpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OpenShell_TypeOf(), true);
    return ret;
  }

}

}
