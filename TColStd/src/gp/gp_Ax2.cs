/*
 * Wraps a native object made from an origin gp_Pnt and a gp_Dir, with the same owned-or-borrowed
 * pointer rules as the other gp wrappers. SetLocation moves the native origin in place. Location
 * returns the origin as a new gp_Pnt wrapper that owns its pointer.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Ax2 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Ax2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Ax2(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Ax2 obj) {
    // A null argument becomes a zero handle, so native functions receive a null pointer and
    // nothing fails in .NET at this point.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Ax2() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Ax2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both arguments are passed as native pointers. A pending native error is rethrown only after
  /// the pointer has been stored in this wrapper.
  /// </summary>
  public gp_Ax2(gp_Pnt P, gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Ax2(gp_Pnt.getCPtr(P), gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLocation(gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_SetLocation(swigCPtr, gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a separate owning gp_Pnt wrapper, which the caller disposes.
  /// </summary>
  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Ax2_Location(swigCPtr), true);
    return ret;
  }

}

}
