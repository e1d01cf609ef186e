/*
 * Exposes a native check object only through runtime type queries and takes its lifetime handling
 * from MMgt_TShared.
 */
namespace Interface {

using System;

public class Interface_Check : MMgt.MMgt_TShared {
  internal Interface_Check(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Interface_Check_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Interface_Check DownCast(Standard.Standard_Transient T) {
    // The native cast works on the source's raw pointer, taken from getCPtr. Whatever comes back
    // is wrapped as owned, and a pending native exception is thrown before the wrapper is
    // returned.
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_Check_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Interface_Check_TypeOf(), true);
    return ret;
  }

}

}
