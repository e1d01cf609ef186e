/*
 * Presents a native object as a managed MMgt_TShared subclass; ownership lives in the base, and
 * each query below is one native call wrapped in a new managed object.
 */
namespace StepGeom {

using System;

public class StepGeom_HArray1OfTrimmingSelect : MMgt.MMgt_TShared {
  internal StepGeom_HArray1OfTrimmingSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Calls the native DynamicType on this instance's pointer and wraps the result as owned, with no
  /// pending-exception check.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepGeom_HArray1OfTrimmingSelect DownCast(Standard.Standard_Transient T) {
    StepGeom_HArray1OfTrimmingSelect ret = new StepGeom_HArray1OfTrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-free, unlike DynamicType.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray1OfTrimmingSelect_TypeOf(), true);
    return ret;
  }

}

}
