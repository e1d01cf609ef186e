/*
 * Wraps a native 3D curve adaptor and forwards parameter-range, continuity, evaluation and
 * typed-geometry queries by its handle. There are two ways to evaluate: Value returns a new point,
 * while D0 to D3 write the point and derivatives into objects the caller already holds. Line,
 * Circle and the other typed getters each wrap a fresh native result as owned, and Trim returns a
 * new handle-based curve. Dispose, explicit or from the finalizer, deletes the native adaptor only
 * when this wrapper owns it.
 */
namespace Adaptor3d {

using System;
using System.Runtime.InteropServices;

public class Adaptor3d_Curve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Adaptor3d_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Adaptor3d_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Adaptor3d_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose, so an owned adaptor that was never disposed is still freed
  /// once it is collected.
  /// </summary>
  ~Adaptor3d_Curve() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor3d_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_FirstParameter(swigCPtr);
    return ret;
  }

  public virtual double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_LastParameter(swigCPtr);
    return ret;
  }

  public virtual GeomAbs.GeomAbs_Shape Continuity() {
    // The native int is cast to GeomAbs_Shape. NbIntervals and Intervals send the enum back as its
    // int value, so both sides must share one numbering.
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Continuity(swigCPtr);
    return ret;
  }

  public virtual int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// T is declared ref, but only its native pointer is passed. The native side writes into the
  /// array T already wraps, and T itself is never reassigned.
  /// </summary>
  public virtual void Intervals(ref TColStd.TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Intervals(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    // The returned Adaptor3d_HCurve owns its native result. First, Last and Tol are passed through
    // unchanged.
    Adaptor3d_HCurve ret = new Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public virtual double Resolution(double R3d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Resolution(swigCPtr, R3d);
    return ret;
  }

  public virtual GeomAbs.GeomAbs_CurveType GetCurveType() {
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_GetCurveType(swigCPtr);
    return ret;
  }

  public virtual bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_IsPeriodic(swigCPtr);
    return ret;
  }

  public virtual double Period() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Period(swigCPtr);
    return ret;
  }

  public virtual gp.gp_Pnt Value(double U) {
    // Each call allocates a new owned gp_Pnt. In a loop, calling D0 with one reused point avoids
    // that allocation.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Value(swigCPtr, U), true);
    return ret;
  }

  public virtual void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 to D3 follow D0's pattern with more outputs. Every point and vector argument must already
  /// wrap a native object, because a null one is sent as a zero pointer.
  /// </summary>
  public virtual void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D3(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_D3(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Lin Line() {
    // Each typed getter wraps whatever native object the call returns and marks it as owned by the
    // new wrapper.
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Line(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Circle(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Ellipse(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Hypr Hyperbola() {
    gp.gp_Hypr ret = new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Hyperbola(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Parab Parabola() {
    gp.gp_Parab ret = new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Parabola(swigCPtr), true);
    return ret;
  }

  public virtual Geom.Geom_BezierCurve Bezier() {
    Geom.Geom_BezierCurve ret = new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_Bezier(swigCPtr), true);
    return ret;
  }

  public virtual Geom.Geom_BSplineCurve BSpline() {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Adaptor3d_Curve_BSpline(swigCPtr), true);
    return ret;
  }

}

}
