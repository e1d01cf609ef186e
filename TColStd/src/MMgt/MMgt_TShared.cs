/*
 * Base of every Standard_Transient-derived wrapper shown here except Image_PixMap. The derived
 * classes override its type queries. On top of Standard_Transient it adds KindOfPresentation, and
 * it overrides DynamicType with its own native entry point.
 */
namespace MMgt {

using System;

public class MMgt_TShared : Standard.Standard_Transient {
  internal MMgt_TShared(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual PrsMgr.PrsMgr_KindOfPrs KindOfPresentation() {
    // The native integer result is cast straight to PrsMgr_KindOfPrs with no range check.
    PrsMgr.PrsMgr_KindOfPrs ret = (PrsMgr.PrsMgr_KindOfPrs)SWIG.OCCwrapCSharpPINVOKE.MMgt_TShared_KindOfPresentation(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.MMgt_TShared_DynamicType(swigCPtr), true);
    return ret;
  }

  public static MMgt_TShared DownCast(Standard.Standard_Transient T) {
    MMgt_TShared ret = new MMgt_TShared(SWIG.OCCwrapCSharpPINVOKE.MMgt_TShared_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.MMgt_TShared_TypeOf(), true);
    return ret;
  }

}

}
