/*
 * Exposes a native work-session object to .NET as a transient handle and adds only run-time type
 * queries on top of the MMgt_TShared base. DynamicType reads the type of the native instance
 * behind swigCPtr, TypeOf needs no instance, and DownCast wraps whatever pointer the native cast
 * hands back.
 */
namespace XSControl {

using System;

public class XSControl_WorkSession : MMgt.MMgt_TShared {
  internal XSControl_WorkSession(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is marked as owning, so disposing it releases the native pointer that the
  /// cast returned.
  /// </summary>
  public static XSControl_WorkSession DownCast(Standard.Standard_Transient T) {
    XSControl_WorkSession ret = new XSControl_WorkSession(SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // Native errors raised during the cast are stored as a pending exception and rethrown here, so
    // callers see them as ordinary .NET exceptions.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.XSControl_WorkSession_TypeOf(), true);
    return ret;
  }

}

}
