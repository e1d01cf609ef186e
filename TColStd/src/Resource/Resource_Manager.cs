/*
 * Wrapper around a native pointer deriving from MMgt_TShared; its public surface is DynamicType,
 * DownCast and TypeOf, each calling SWIG.OCCwrapCSharpPINVOKE and returning a newly made proxy.
 */
namespace Resource {

using System;

public class Resource_Manager : MMgt.MMgt_TShared {
  /// <summary>
  /// Pointer and ownership flag pass unchanged to the base.
  /// </summary>
  internal Resource_Manager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Type of the native object behind swigCPtr, wrapped with ownership flag true; no
  /// pending-exception check follows.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Resource_Manager_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Resource_Manager DownCast(Standard.Standard_Transient T) {
    Resource_Manager ret = new Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.Resource_Manager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Resource_Manager_TypeOf(), true);
    return ret;
  }

}

}
