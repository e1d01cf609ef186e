/*
 * Wraps a native random generator created with a lower and an upper bound. Reset and Next forward
 * swigCPtr to OCCwrapCSharpPINVOKE. Dispose, called directly or by the finalizer, deletes the
 * native generator once and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace math {
public class math_RealRandom : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_RealRandom(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_RealRandom(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Parent is kept only for non-owning wrappers, holding that object reachable.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_RealRandom obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_RealRandom() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so later calls and the finalizer skip it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_math_RealRandom(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Lower and Upper go straight to the native constructor, and the new wrapper owns the result.
  /// </summary>
  public math_RealRandom(double Lower, double Upper) : this(OCCwrapCSharpPINVOKE.new_math_RealRandom(Lower, Upper), true) {
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.math_RealRandom_Reset(swigCPtr);
  }

  /// <summary>
  /// Returns the native generator's next value. No pending-exception check follows this call.
  /// </summary>
  public double Next() {
    double ret = OCCwrapCSharpPINVOKE.math_RealRandom_Next(swigCPtr);
    return ret;
  }

}
}
