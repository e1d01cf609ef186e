/*
 * Wraps a native Gaussian-elimination solver. Construction hands the matrix A to the native side,
 * IsDone reads back the native status, and Solve works on the vector B through its handle.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_Gauss : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Gauss(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Gauss(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(math_Gauss obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Gauss() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_Gauss(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Any pending native exception is rethrown only after the chained constructor has wrapped the
  /// new pointer.
  /// </summary>
  public math_Gauss(math_Matrix A) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Gauss(math_Matrix.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.math_Gauss_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only B's handle crosses to the native side, so whatever Solve writes lands in B's native
  /// vector; the ref keyword would let the method reassign B, but this body never does.
  /// </summary>
  public void Solve(ref math_Vector B) {
    SWIG.OCCwrapCSharpPINVOKE.math_Gauss_Solve(swigCPtr, math_Vector.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
