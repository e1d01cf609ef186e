/*
 * Lifetime wrapper for a native triangle array pointer. Ownership is decided at construction and
 * governs whether Dispose deletes the native array, and a borrowed pointer keeps its parent
 * reachable.
 */
namespace Poly {

using System;
using System.Runtime.InteropServices;

public class Poly_Array1OfTriangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Poly_Array1OfTriangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Poly_Array1OfTriangle(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Poly_Array1OfTriangle obj) {
    // Returning a zero HandleRef for null lets native calls receive a null pointer instead of the
    // wrapper throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Poly_Array1OfTriangle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Poly_Array1OfTriangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, so even a wrapper whose handle is already zero is taken off the
      // finalization queue.
      GC.SuppressFinalize(this);
    }
  }

}

}
