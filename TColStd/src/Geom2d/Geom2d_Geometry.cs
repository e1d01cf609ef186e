/*
 * Root wrapper for native 2D geometry objects, derived from the shared transient base. It adds
 * only the native type descriptors and a DownCast that narrows a transient handle into an owning
 * wrapper.
 */
namespace Geom2d {

using System;

public class Geom2d_Geometry : MMgt.MMgt_TShared {
  internal Geom2d_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast result is always wrapped with ownership, followed by a check that rethrows any native
  /// exception.
  /// </summary>
  public static Geom2d_Geometry DownCast(Standard.Standard_Transient T) {
    Geom2d_Geometry ret = new Geom2d_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_Geometry_TypeOf(), true);
    return ret;
  }

}

}
