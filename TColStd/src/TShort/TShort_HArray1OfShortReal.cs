/*
 * Wraps a native array object through the shared base class and adds only type queries and a
 * downcast. Each call goes to native code, and every native object it returns is wrapped with
 * ownership.
 */
namespace TShort {

using System;

public class TShort_HArray1OfShortReal : MMgt.MMgt_TShared {
  internal TShort_HArray1OfShortReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Answers for the wrapped instance; TypeOf below answers for the class without needing an
    // instance.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TShort_HArray1OfShortReal DownCast(Standard.Standard_Transient T) {
    TShort_HArray1OfShortReal ret = new TShort_HArray1OfShortReal(SWIG.OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TShort_HArray1OfShortReal_TypeOf(), true);
    return ret;
  }

}

}
