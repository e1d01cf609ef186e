/*
 * Wraps a native transformation object held by handle. It derives directly from the shared
 * transient base rather than from Geom_Geometry, so it has no Rotate or Transform of its own. It
 * offers only the type helpers and DownCast.
 */
namespace Geom {

using System;

public class Geom_Transformation : MMgt.MMgt_TShared {
  internal Geom_Transformation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast result is always wrapped with ownership, and any native exception is rethrown after
  /// wrapping.
  /// </summary>
  public static Geom_Transformation DownCast(Standard.Standard_Transient T) {
    Geom_Transformation ret = new Geom_Transformation(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Transformation_TypeOf(), true);
    return ret;
  }

}

}
