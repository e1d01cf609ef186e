/*
 * Projects a 3D point onto a 3D curve through a native solver, optionally limited to a parameter
 * interval. After construction, NbPoints gives the number of projections. Point, Parameter and
 * Distance describe each projection by index, while NearestPoint, LowerDistanceParameter and
 * LowerDistance describe the closest one directly. The wrapper owns its native object and frees it
 * once through Dispose or the finalizer.
 */
namespace GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_ProjectPointOnCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field is kept only when the wrapper does not own its memory, so the owner outlives this
  /// view.
  /// </summary>
  protected object swigParent;

  internal GeomAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAPI_ProjectPointOnCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomAPI_ProjectPointOnCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_ProjectPointOnCurve() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deletion and the handle is zeroed after it, so every
  /// later Dispose call is a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ProjectPointOnCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// P and Curve are read through their native pointers, and the search covers the curve's full
  /// parameter range.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve(gp.gp_Pnt P, Geom.Geom_Curve Curve) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_0(gp.gp_Pnt.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Umin and Usup restrict the search to that parameter interval of Curve. Both are forwarded
  /// unchanged.
  /// </summary>
  public GeomAPI_ProjectPointOnCurve(gp.gp_Pnt P, Geom.Geom_Curve Curve, double Umin, double Usup) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ProjectPointOnCurve__SWIG_1(gp.gp_Pnt.getCPtr(P), Standard.Standard_Transient.getCPtr(Curve), Umin, Usup), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NbPoints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index is shared with Parameter and Distance, so the same index in all three calls refers to
  /// one projection.
  /// </summary>
  public gp.gp_Pnt Point(int Index) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Point(swigCPtr, Index), true);
    return ret;
  }

  public double Parameter(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Parameter(swigCPtr, Index);
    return ret;
  }

  public double Distance(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_Distance(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// This returns a new owning point wrapper for the closest projection, without iterating over
  /// NbPoints.
  /// </summary>
  public gp.gp_Pnt NearestPoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_NearestPoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This is the curve parameter of the point returned by NearestPoint.
  /// </summary>
  public double LowerDistanceParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistanceParameter(swigCPtr);
    return ret;
  }

  public double LowerDistance() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ProjectPointOnCurve_LowerDistance(swigCPtr);
    return ret;
  }

}

}
