/*
 * Wraps a native integer random generator built from a Lower and an Upper bound. Next and Reset
 * forward to the native generator. Dispose deletes the native object only when this wrapper owns
 * it.
 */
namespace math {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class math_IntegerRandom : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_IntegerRandom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_IntegerRandom(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is kept only for a non-owning wrapper, so the object that owns the native memory
    // stays reachable while this one is in use.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_IntegerRandom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_IntegerRandom() {
Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a second Dispose or a later finalizer run
        // skips the delete.
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_math_IntegerRandom(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public math_IntegerRandom(int Lower, int Upper) : this(OCCwrapCSharpPINVOKE.new_math_IntegerRandom(Lower, Upper), true) {
  }

  public void Reset() {
OCCwrapCSharpPINVOKE.math_IntegerRandom_Reset(swigCPtr);
  }

  public int Next() {
    int ret = OCCwrapCSharpPINVOKE.math_IntegerRandom_Next(swigCPtr);
    return ret;
  }
}

}
