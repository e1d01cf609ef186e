/*
 * Proxy for a native free-bound data object that exposes only type queries; results come back as
 * new Standard_Type or ShapeAnalysis_FreeBoundData proxies that own their native pointers.
 */
namespace ShapeAnalysis {

using System;

public class ShapeAnalysis_FreeBoundData : MMgt.MMgt_TShared {
  internal ShapeAnalysis_FreeBoundData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeAnalysis_FreeBoundData DownCast(Standard.Standard_Transient T) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static, so it needs no instance and passes no pointer of its own to the native query.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FreeBoundData_TypeOf(), true);
    return ret;
  }

}

}
