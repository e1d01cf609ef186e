/*
 * Wraps a native ChFiDS_ElSpine object so .NET code can use it as an Adaptor3d_Curve. Each method
 * passes the stored native handle to a P/Invoke entry point, and enums cross that boundary as
 * ints. Results returned by value are wrapped in new managed objects that own their native copies.
 * Methods with output or object arguments write through the caller's objects, then rethrow any
 * pending native exception. Dispose, or the finalizer, must be the last call, because it frees the
 * native object and zeroes the handle that every other method passes on.
 */
namespace ChFiDS {
using System;
using System.Runtime.InteropServices;

public class ChFiDS_ElSpine : Adaptor3d.Adaptor3d_Curve {
  /// <summary>
  /// Native pointer for this wrapper. It is kept apart from the upcast pointer given to the base
  /// class, and wrapping it in a HandleRef keeps this object alive while a P/Invoke call is using
  /// it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to its own native type, while this class stores the raw
  /// pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ChFiDS_ElSpine(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the constructor above, but also hands Parent to the base class.
  /// </summary>
  internal ChFiDS_ElSpine(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_ElSpine obj) {
    return  (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same path as an explicit Dispose, so an undisposed owned native object
  /// is still freed when the object is collected.
  /// </summary>
  ~ChFiDS_ElSpine() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zero-handle check make a second call skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before delete_ChFiDS_ElSpine runs, so no later path
          // deletes the same native object again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_ElSpine(swigCPtr);
        }
        // From here on, getCPtr returns a zero handle for this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once cleanup has run. base.Dispose then releases the base
      // class's own state.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and owns it (cMemoryOwn is true), so Dispose will delete it.
  /// </summary>
  public ChFiDS_ElSpine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_ElSpine(), true) {
  }

  /// <summary>
  /// Getter. The setter with the same name, FirstParameter(double), calls a different native
  /// overload (__SWIG_1).
  /// </summary>
  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstParameter__SWIG_0(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastParameter__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads through its own native entry point, not the one FirstParameter uses. SaveFirstParameter
  /// is a separate native call.
  /// </summary>
  public double GetSavedFirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetSavedFirstParameter(swigCPtr);
    return ret;
  }

  public double GetSavedLastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetSavedLastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum without checking its range.
  /// </summary>
  public override GeomAbs.GeomAbs_Shape Continuity() {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Continuity(swigCPtr);
    return ret;
  }

  public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_NbIntervals(swigCPtr, (int)S);
    return ret;
  }

  /// <summary>
  /// T is written through its native pointer, not reassigned, so the caller's array object receives
  /// the values. A native exception raised during the call is rethrown here as a managed one.
  /// </summary>
  public override void Intervals(ref TColStd.TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Intervals(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned adaptor owns its native object (flag true), so disposing it does not affect this
  /// spine.
  /// </summary>
  public override Adaptor3d.Adaptor3d_HCurve Trim(double First, double Last, double Tol) {
    Adaptor3d.Adaptor3d_HCurve ret = new Adaptor3d.Adaptor3d_HCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Trim(swigCPtr, First, Last, Tol), true);
    return ret;
  }

  public override double Resolution(double R3d) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Resolution(swigCPtr, R3d);
    return ret;
  }

  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_GetCurveType(swigCPtr);
    return ret;
  }

  public override bool IsPeriodic() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_IsPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to the native object. IsPeriodic and Period read their values back
  /// through their own calls.
  /// </summary>
  public void SetPeriodic(bool I) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetPeriodic(swigCPtr, I);
  }

  public override double Period() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Period(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call allocates a new owning gp_Pnt. D0 instead writes into a point the caller supplies.
  /// </summary>
  public override gp.gp_Pnt Value(double AbsC) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Value(swigCPtr, AbsC), true);
    return ret;
  }

  /// <summary>
  /// D0 through D3 fill the caller's point and vectors in place through their native pointers, then
  /// rethrow any native exception. Higher orders add one more derivative vector each.
  /// </summary>
  public override void D0(double AbsC, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D0(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D1(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D1(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D2(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D2(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void D3(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2, ref gp.gp_Vec V3) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_D3(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2), gp.gp_Vec.getCPtr(V3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setter overload. It returns nothing and uses a different native entry point than the getter
  /// above.
  /// </summary>
  public void FirstParameter(double P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstParameter__SWIG_1(swigCPtr, P);
  }

  public void LastParameter(double P) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastParameter__SWIG_1(swigCPtr, P);
  }

  public void SaveFirstParameter() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SaveFirstParameter(swigCPtr);
  }

  public void SaveLastParameter() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SaveLastParameter(swigCPtr);
  }

  public void SetOrigin(double O) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetOrigin(swigCPtr, O);
  }

  /// <summary>
  /// Fills P and T in place, like D1, instead of returning new objects.
  /// </summary>
  public void FirstPointAndTgt(ref gp.gp_Pnt P, ref gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_FirstPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LastPointAndTgt(ref gp.gp_Pnt P, ref gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_LastPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbVertices() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_NbVertices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index goes to native code unchanged. NbVertices gives the count to compare it against.
  /// </summary>
  public gp.gp_Ax1 VertexWithTangent(int Index) {
    gp.gp_Ax1 ret = new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_VertexWithTangent(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// P and T are passed by native pointer. Any native exception is rethrown as a managed one.
  /// </summary>
  public void SetFirstPointAndTgt(gp.gp_Pnt P, gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetFirstPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLastPointAndTgt(gp.gp_Pnt P, gp.gp_Vec T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetLastPointAndTgt(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds the axis through its native pointer. Afterwards NbVertices and VertexWithTangent read the
  /// vertices back.
  /// </summary>
  public void AddVertexWithTangent(gp.gp_Ax1 anAx1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_AddVertexWithTangent(swigCPtr, gp.gp_Ax1.getCPtr(anAx1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The curve is passed through Standard_Transient.getCPtr, the handle its Standard_Transient base
  /// holds.
  /// </summary>
  public void SetCurve(Geom.Geom_Curve C) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_SetCurve(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these four accessors wraps the native result in a new ChFiDS_SurfData that owns its
  /// native object. Two calls therefore give two independent wrappers, each disposed separately.
  /// </summary>
  public ChFiDS_SurfData Previous() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Previous(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData ChangePrevious() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_ChangePrevious(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData Next() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Next(swigCPtr), true);
    return ret;
  }

  public ChFiDS_SurfData ChangeNext() {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_ChangeNext(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other typed accessors below, it returns a new owning wrapper around the native
  /// result.
  /// </summary>
  public override gp.gp_Lin Line() {
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Line(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Circle(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Ellipse(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Hypr Hyperbola() {
    gp.gp_Hypr ret = new gp.gp_Hypr(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Hyperbola(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Parab Parabola() {
    gp.gp_Parab ret = new gp.gp_Parab(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Parabola(swigCPtr), true);
    return ret;
  }

  public override Geom.Geom_BezierCurve Bezier() {
    Geom.Geom_BezierCurve ret = new Geom.Geom_BezierCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_Bezier(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Same pattern as Bezier. The result is a Geom_BSplineCurve wrapper that owns its native object.
  /// </summary>
  public override Geom.Geom_BSplineCurve BSpline() {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_ElSpine_BSpline(swigCPtr), true);
    return ret;
  }
}
}
