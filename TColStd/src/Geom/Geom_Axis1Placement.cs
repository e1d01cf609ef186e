/*
 * Wraps a native axis placement derived from Geom_Geometry and exposes only type queries. The
 * pointer goes to the base unchanged, and DynamicType, DownCast and TypeOf each wrap the native
 * result in a new owning object.
 */
namespace Geom {

using System;

public class Geom_Axis1Placement : Geom_Geometry {
  internal Geom_Axis1Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this level adds no release step.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_Axis1Placement DownCast(Standard.Standard_Transient T) {
    // A null T becomes a zero handle; a pending native exception is rethrown before the wrapper is
    // returned.
    Geom_Axis1Placement ret = new Geom_Axis1Placement(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis1Placement_TypeOf(), true);
    return ret;
  }

}

}
