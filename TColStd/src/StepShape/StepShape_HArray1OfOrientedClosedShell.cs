/*
 * Managed MMgt_TShared subclass over a native object, adding no fields and routing type identity,
 * static type lookup and down-casting to native functions.
 */
namespace StepShape {

using System;

public class StepShape_HArray1OfOrientedClosedShell : MMgt.MMgt_TShared {
  internal StepShape_HArray1OfOrientedClosedShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so the base handles any release of the native pointer.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership true before the pending-exception check; if that check
  /// throws, the wrapper is not returned.
  /// </summary>
  public static StepShape_HArray1OfOrientedClosedShell DownCast(Standard.Standard_Transient T) {
    StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfOrientedClosedShell_TypeOf(), true);
    return ret;
  }

}

}
