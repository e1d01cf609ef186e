/*
 * Wraps a native object as a managed MMgt_TShared subclass; pointer and ownership live in the
 * base, and the type members below are thin native calls.
 */
namespace StepShape {

using System;

public class StepShape_HArray1OfGeometricSetSelect : MMgt.MMgt_TShared {
  internal StepShape_HArray1OfGeometricSetSelect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Wraps the native type result as owned; unlike DownCast it does not check for a pending
    // exception.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepShape_HArray1OfGeometricSetSelect DownCast(Standard.Standard_Transient T) {
    StepShape_HArray1OfGeometricSetSelect ret = new StepShape_HArray1OfGeometricSetSelect(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Needs no instance, so it can be called before any object of this class exists.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfGeometricSetSelect_TypeOf(), true);
    return ret;
  }

}

}
