/*
 * Wraps a native two-axis placement derived from Geom_Geometry and exposes only type queries. The
 * pointer passes to the base unchanged, and DynamicType, DownCast and TypeOf each return a fresh
 * owning wrapper.
 */
namespace Geom {

using System;

public class Geom_Axis2Placement : Geom_Geometry {
  internal Geom_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, adding nothing to the base release hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_Axis2Placement DownCast(Standard.Standard_Transient T) {
    // T maps to a zero handle when null; an exception recorded natively is rethrown here.
    Geom_Axis2Placement ret = new Geom_Axis2Placement(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Axis2Placement_TypeOf(), true);
    return ret;
  }

}

}
