/*
 * Builds an interpolating B-spline curve through a handle array of 3D points. The constructor
 * stores the points, the periodic flag and the tolerance. Perform runs the native interpolation,
 * IsDone reports whether it succeeded, and Curve returns the resulting curve wrapped with
 * ownership. The wrapper owns its native object and frees it once.
 */
namespace GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_Interpolate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field is stored only for non-owning wrappers, so the real owner stays alive.
  /// </summary>
  protected object swigParent;

  internal GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAPI_Interpolate(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomAPI_Interpolate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_Interpolate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_Interpolate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Points is passed by its transient handle pointer. PeriodicFlag and Tolerance are forwarded
  /// unchanged, and any native exception raised during construction is rethrown here.
  /// </summary>
  public GeomAPI_Interpolate(TColgp.TColgp_HArray1OfPnt Points, bool PeriodicFlag, double Tolerance) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_Interpolate(Standard.Standard_Transient.getCPtr(Points), PeriodicFlag, Tolerance), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Perform does not check for a pending native exception, so callers rely on IsDone to learn the
  /// outcome.
  /// </summary>
  public void Perform() {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Perform(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the native result in a new owning Geom_BSplineCurve.
  /// </summary>
  public Geom.Geom_BSplineCurve Curve() {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_Curve(swigCPtr), true);
    return ret;
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_Interpolate_IsDone(swigCPtr);
    return ret;
  }

}

}
