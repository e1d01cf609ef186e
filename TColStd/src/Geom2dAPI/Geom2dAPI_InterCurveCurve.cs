/*
 * Intersects two 2D curves through a native solver and exposes the result as a point count and
 * indexed points. The object owns its native counterpart directly through a HandleRef rather than
 * through the transient base. It has no separate compute call, so results are read right after
 * construction. Dispose, or the finalizer as a fallback, frees the native object.
 */
namespace Geom2dAPI {

using System;
using System.Runtime.InteropServices;

public class Geom2dAPI_InterCurveCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field is set only when the wrapper does not own its native memory. Holding Parent keeps
  /// that object reachable while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  internal Geom2dAPI_InterCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Geom2dAPI_InterCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Geom2dAPI_InterCurveCurve obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null handle instead of
    // raising a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom2dAPI_InterCurveCurve() {
    Dispose();
  }

  /// <summary>
  /// The lock, together with clearing swigCMemOwn before the native delete, ensures that repeated
  /// or concurrent calls delete the native object at most once. Zeroing the handle afterwards makes
  /// later calls skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAPI_InterCurveCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Geom2dAPI_InterCurveCurve(Geom2d.Geom2d_Curve C1, Geom2d.Geom2d_Curve C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAPI_InterCurveCurve(Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_NbPoints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning point wrapper. Index is forwarded without any range check in
  /// managed code.
  /// </summary>
  public gp.gp_Pnt2d Point(int Index) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Geom2dAPI_InterCurveCurve_Point(swigCPtr, Index), true);
    return ret;
  }

}

}
