/*
 * Proxy for a native type descriptor, itself a transient, so its own DynamicType, DownCast and
 * TypeOf also return Standard_Type proxies.
 */
namespace Standard {

using System;

public class Standard_Type : Standard_Transient {
  internal Standard_Type(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard_Type DynamicType() {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it hides Standard_Transient.DownCast: the class named at the call site decides
  /// which native cast runs.
  /// </summary>
  public static Standard_Type DownCast(Standard_Transient T) {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_DownCast(Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Type_TypeOf(), true);
    return ret;
  }

}

}
