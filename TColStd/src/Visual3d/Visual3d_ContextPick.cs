/*
 * Holds a native pick context behind a HandleRef with explicit ownership. It deletes the object,
 * on Dispose or when finalized, only if it owns it.
 */
namespace Visual3d {

using System;
using System.Runtime.InteropServices;

public class Visual3d_ContextPick : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Visual3d_ContextPick(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Visual3d_ContextPick(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Null gives a zero handle. Otherwise the handle also keeps this wrapper alive during the native
  /// call.
  /// </summary>
  internal static HandleRef getCPtr(Visual3d_ContextPick obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_ContextPick() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so no later Dispose repeats the delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Visual3d_ContextPick(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
