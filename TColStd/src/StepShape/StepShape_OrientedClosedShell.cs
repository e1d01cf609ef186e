/*
 * Exposes a native object of this class to managed code, with handle storage and disposal coming
 * from the base class. Each method forwards to a native call and wraps what it returns in a new
 * wrapper that owns that native memory.
 */
namespace StepShape {

using System;

public class StepShape_OrientedClosedShell : StepShape_ClosedShell {
  internal StepShape_OrientedClosedShell(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper in every case and never null itself; an exception the native side
  /// records during the conversion is rethrown here.
  /// </summary>
  public static StepShape_OrientedClosedShell DownCast(Standard.Standard_Transient T) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_OrientedClosedShell_TypeOf(), true);
    return ret;
  }

}

}
