/*
 * Wraps a native axis built from a gp_Pnt and a gp_Dir. It holds a HandleRef to the native object
 * and a flag that says whether this wrapper must delete it. Direction hands back a new owning
 * gp_Dir wrapper, and Transform changes the axis in place.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Ax1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Ax1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Ax1(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper keeps a reference to Parent, so the object that owns the native memory
    // cannot be collected while this wrapper still points into it.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Ax1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Ax1() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose can run from user code and from the finalizer. The zero-handle test makes any later
    // call do nothing, and clearing swigCMemOwn first means delete_gp_Ax1 runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Ax1() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_0(), true) {
  }

  public gp_Ax1(gp_Pnt P, gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax1__SWIG_1(gp_Pnt.getCPtr(P), gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir Direction() {
    gp_Dir ret = new gp_Dir(SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Direction(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Transform changes this axis in place and returns nothing. T is reached through its native
  /// pointer, and a native error is rethrown afterwards.
  /// </summary>
  public void Transform(gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Ax1_Transform(swigCPtr, gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
