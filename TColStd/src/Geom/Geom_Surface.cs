/*
 * Wraps a native 3D surface that builds on the shared geometry base, so it inherits Rotate and
 * Transform. It adds only type identification and DownCast, which narrows a transient handle into
 * an owning surface wrapper.
 */
namespace Geom {

using System;

public class Geom_Surface : Geom_Geometry {
  internal Geom_Surface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The surface wrapper is created before the pending-exception check, and that check rethrows any
  /// native error raised by the cast.
  /// </summary>
  public static Geom_Surface DownCast(Standard.Standard_Transient T) {
    Geom_Surface ret = new Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Surface_TypeOf(), true);
    return ret;
  }

}

}
