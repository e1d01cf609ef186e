/*
 * Owns or borrows a native box object and releases it on Dispose or finalization. No operations
 * are exposed beyond construction from an existing pointer.
 */
namespace Bnd {

using System;
using System.Runtime.InteropServices;

public class Bnd_Box : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native box on Dispose.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Bnd_Box(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Bnd_Box(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only when the memory is borrowed, so the owner cannot be collected while this
    // wrapper still points into it.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Bnd_Box obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bnd_Box() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle makes any later Dispose call skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Box(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
