/*
 * Wraps a native curve handle derived from Adaptor3d_HCurve and exposes only type queries. The
 * pointer passes to the base unchanged, and DynamicType, DownCast and TypeOf each return a fresh
 * owning wrapper.
 */
namespace ChFiDS {

using System;

public class ChFiDS_HElSpine : Adaptor3d.Adaptor3d_HCurve {
  internal ChFiDS_HElSpine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, adding no release step beyond the base.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ChFiDS_HElSpine DownCast(Standard.Standard_Transient T) {
    // A null T becomes a zero handle; an exception recorded by the native call is rethrown here.
    ChFiDS_HElSpine ret = new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HElSpine_TypeOf(), true);
    return ret;
  }

}

}
