/*
 * Wraps a native object under MMgt_TShared that exposes only type queries. The pointer goes to the
 * base unchanged, and DynamicType, DownCast and TypeOf each return a new owning wrapper.
 */
namespace ChFiDS {

using System;

public class ChFiDS_HData : MMgt.MMgt_TShared {
  internal ChFiDS_HData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this level adds nothing to the base's release hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HData_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ChFiDS_HData DownCast(Standard.Standard_Transient T) {
    // T maps to a zero handle when null; a pending native exception is rethrown before the wrapper
    // is returned.
    ChFiDS_HData ret = new ChFiDS_HData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_HData_TypeOf(), true);
    return ret;
  }

}

}
