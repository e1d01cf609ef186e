/*
 * Managed MMgt_TShared subclass that wraps a native object, keeps no state, and answers type
 * identity and down-casts by calling into native code.
 */
namespace StepGeom {

using System;

public class StepGeom_HArray2OfCartesianPoint : MMgt.MMgt_TShared {
  /// <summary>
  /// Both arguments go straight to the base, which receives the ownership flag; nothing is stored
  /// here.
  /// </summary>
  internal StepGeom_HArray2OfCartesianPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result as owned and rethrows any native exception left pending by
  /// that call.
  /// </summary>
  public static StepGeom_HArray2OfCartesianPoint DownCast(Standard.Standard_Transient T) {
    StepGeom_HArray2OfCartesianPoint ret = new StepGeom_HArray2OfCartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_HArray2OfCartesianPoint_TypeOf(), true);
    return ret;
  }

}

}
