/*
 * Wraps a native 3D line curve and offers three ways to build one: from an axis, from an
 * elementary line value, or from a point and a direction. Each public constructor first creates
 * the native object, then hands its pointer with ownership to the internal constructor. Finally it
 * rethrows any native exception raised during creation.
 */
namespace Geom {

using System;

public class Geom_Line : Geom_Curve {
  internal Geom_Line(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Geom_Line(gp.gp_Ax1 A1) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_0(gp.gp_Ax1.getCPtr(A1)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// L is read through its native pointer; the new curve wrapper does not keep a managed reference
  /// to it.
  /// </summary>
  public Geom_Line(gp.gp_Lin L) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_1(gp.gp_Lin.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V has the direction type and not the vector type, so the caller supplies a direction object
  /// rather than an arbitrary vector.
  /// </summary>
  public Geom_Line(gp.gp_Pnt P, gp.gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_Line__SWIG_2(gp.gp_Pnt.getCPtr(P), gp.gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A Geom_Curve wrapper, such as the one an adaptor's Curve method returns, must pass through
  /// this call to be treated as a Geom_Line on the managed side.
  /// </summary>
  public static Geom_Line DownCast(Standard.Standard_Transient T) {
    Geom_Line ret = new Geom_Line(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_Line_TypeOf(), true);
    return ret;
  }

}

}
