/*
 * Wraps a native two-dimensional point behind a HandleRef. The public constructors allocate the
 * native point and make the wrapper its owner. X, Y and Distance read through the stored handle.
 * Dispose, or the finalizer that calls it, frees the native point once. Distance takes another
 * wrapper, so after the call it checks the native pending-exception slot and rethrows it as a
 * managed exception.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Pnt2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Pnt2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Holding Parent when the native memory is not owned keeps that object reachable by the
    // garbage collector for as long as this wrapper lives.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Pnt2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Pnt2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Pnt2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Pnt2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_0(), true) {
  }

  public gp_Pnt2d(double Xp, double Yp) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt2d__SWIG_1(Xp, Yp), true) {
  }

  public double X() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt2d_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt2d_Y(swigCPtr);
    return ret;
  }

  public double Distance(gp_Pnt2d Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt2d_Distance(swigCPtr, gp_Pnt2d.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
