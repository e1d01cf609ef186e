/*
 * Type-query surface for the native HLRBRep_Algo object, reached through the MMgt_TShared base.
 */
namespace HLRBRep {

using System;

public class HLRBRep_Algo : MMgt.MMgt_TShared {
  internal HLRBRep_Algo(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes this wrapper's own pointer, so the result is the type of the live native instance,
  /// which may be a subclass. TypeOf takes no instance and returns the class type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_DynamicType(swigCPtr), true);
    return ret;
  }

  public static HLRBRep_Algo DownCast(Standard.Standard_Transient T) {
    // A failed native cast surfaces as a managed exception taken from the pending slot rather than
    // as a quiet return.
    HLRBRep_Algo ret = new HLRBRep_Algo(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Algo_TypeOf(), true);
    return ret;
  }

}

}
