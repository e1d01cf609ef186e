/*
 * Managed handle for a native wires-block object built on MMgt_TShared, which it relies on for
 * lifetime handling; beyond that it only answers type questions. DownCast is how a
 * Standard_Transient handed back by other calls becomes this type, and it throws if the native
 * cast left an exception pending.
 */
namespace HLRAlgo {

using System;

public class HLRAlgo_WiresBlock : MMgt.MMgt_TShared {
  internal HLRAlgo_WiresBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_DynamicType(swigCPtr), true);
    return ret;
  }

  public static HLRAlgo_WiresBlock DownCast(Standard.Standard_Transient T) {
    // The wrapper built here always claims ownership of the returned pointer.
    HLRAlgo_WiresBlock ret = new HLRAlgo_WiresBlock(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_WiresBlock_TypeOf(), true);
    return ret;
  }

}

}
