/*
 * Wraps a native window object and adds run-time type queries on top of its shared-handle base
 * class. DynamicType and TypeOf each return a new Standard_Type wrapper that owns its native
 * object. DownCast asks the native side to convert a generic transient and wraps whatever pointer
 * comes back.
 */
namespace Aspect {

using System;

public class Aspect_Window : MMgt.MMgt_TShared {
  internal Aspect_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Aspect_Window DownCast(Standard.Standard_Transient T) {
    Aspect_Window ret = new Aspect_Window(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // Of the three type queries, only DownCast rethrows an exception left pending by the native
    // call.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_Window_TypeOf(), true);
    return ret;
  }

}

}
