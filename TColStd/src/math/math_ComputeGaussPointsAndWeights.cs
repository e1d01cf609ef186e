/*
 * Wraps a native object built from a single count, Number, and exposes IsDone plus two math_Vector
 * results, Points and Weights. It owns its native object and frees it in Dispose or the finalizer.
 * Each vector getter makes a new owning math_Vector.
 */
namespace math {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class math_ComputeGaussPointsAndWeights : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected Object swigParent;

  internal math_ComputeGaussPointsAndWeights(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_ComputeGaussPointsAndWeights(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
     }
  }

  internal static HandleRef getCPtr(math_ComputeGaussPointsAndWeights obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_ComputeGaussPointsAndWeights() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_ComputeGaussPointsAndWeights(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Unlike the constructors in the other wrappers, this one does not check for a pending native
  /// exception after the call.
  /// </summary>
  public math_ComputeGaussPointsAndWeights(int Number) : this(OCCwrapCSharpPINVOKE.new_math_ComputeGaussPointsAndWeights(Number), true) {
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_IsDone(swigCPtr);
    return ret;
  }

  public math_Vector Points() {
    // Passing true makes the returned math_Vector own the native pointer, so each call yields a
    // separate vector that frees its own memory.
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_Points(swigCPtr), true);
    return ret;
  }

  public math_Vector Weights() {
    math_Vector ret = new math_Vector(OCCwrapCSharpPINVOKE.math_ComputeGaussPointsAndWeights_Weights(swigCPtr), true);
    return ret;
  }

}

}
