/*
 * Wraps a native line given by a gp_Pnt and a gp_Dir and answers direction, containment and
 * distance queries. Each query passes the point by native pointer. Contains and Distance rethrow
 * any native error the call recorded.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Lin : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Lin(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Lin(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Lin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Lin() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Lin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The default constructor has no pending-exception check, while the point-and-direction form
  /// performs one.
  /// </summary>
  public gp_Lin() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_0(), true) {
  }

  public gp_Lin(gp_Pnt P, gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Lin__SWIG_1(gp_Pnt.getCPtr(P), gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Direction returns a new owning gp_Dir wrapper for the caller to dispose.
  /// </summary>
  public gp_Dir Direction() {
    gp_Dir ret = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Direction(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// LinearTolerance is passed through as given. Contains and Distance both read this line's
  /// current native state on every call.
  /// </summary>
  public bool Contains(gp_Pnt P, double LinearTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Contains(swigCPtr, gp_Pnt.getCPtr(P), LinearTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Pnt P) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Lin_Distance(swigCPtr, gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
