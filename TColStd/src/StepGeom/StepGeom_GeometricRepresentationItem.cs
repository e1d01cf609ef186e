/*
 * Managed subclass of StepRepr_RepresentationItem wrapping a native object; it is the common base
 * of the placement and curve wrappers here, and answers type identity and down-casts through
 * native calls.
 */
namespace StepGeom {

using System;

public class StepGeom_GeometricRepresentationItem : StepRepr.StepRepr_RepresentationItem {
  internal StepGeom_GeometricRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Overrides the base's DynamicType, so a call through a base reference reaches this class's
  /// native entry point.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// If the native side left an exception pending, it is thrown and the constructed wrapper is
  /// discarded.
  /// </summary>
  public static StepGeom_GeometricRepresentationItem DownCast(Standard.Standard_Transient T) {
    StepGeom_GeometricRepresentationItem ret = new StepGeom_GeometricRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_GeometricRepresentationItem_TypeOf(), true);
    return ret;
  }

}

}
