/*
 * Wraps a native transient process as an MMgt_TShared. It offers the object's runtime type and a
 * checked downcast from any Standard_Transient.
 */
namespace Transfer {

using System;

public class Transfer_TransientProcess : MMgt.MMgt_TShared {
  internal Transfer_TransientProcess(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Transfer_TransientProcess DownCast(Standard.Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns as an owning wrapper, then rethrows any
    // pending native exception.
    Transfer_TransientProcess ret = new Transfer_TransientProcess(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static, so the type descriptor is available without an instance. Each call returns a new
    // owning wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Transfer_TransientProcess_TypeOf(), true);
    return ret;
  }

}

}
