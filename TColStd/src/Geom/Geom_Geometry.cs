/*
 * Base wrapper for native 3D geometry, shared by curves and surfaces. Rotate and Transform change
 * the underlying native object in place, and the type helpers identify or narrow a handle. Both
 * mutators check for a pending native exception after the call and rethrow it, so a failing
 * operation surfaces as a managed exception.
 */
namespace Geom {

using System;

public class Geom_Geometry : MMgt.MMgt_TShared {
  internal Geom_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// A1 is passed by its native pointer and Ang is forwarded unchanged, with no unit conversion in
  /// managed code.
  /// </summary>
  public void Rotate(gp.gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Rotate(swigCPtr, gp.gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is virtual, so derived wrappers may replace it. T is only read through its native
  /// pointer and is not stored by this wrapper.
  /// </summary>
  public virtual void Transform(gp.gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_Transform(swigCPtr, gp.gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native cast result is always wrapped as an owning Geom_Geometry, and any pending native
  /// exception is rethrown after wrapping.
  /// </summary>
  public static Geom_Geometry DownCast(Standard.Standard_Transient T) {
    Geom_Geometry ret = new Geom_Geometry(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Geometry_TypeOf(), true);
    return ret;
  }

}

}
