/*
 * Wraps a native pair of a value and a weight. The parameterless constructor creates a default
 * pair, while the other builds one from two doubles, and both are marked as owned by the wrapper.
 * Value and Weight read the pair back through interop calls, and Dispose or the finalizer frees it
 * at most once.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_ValueAndWeight : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_ValueAndWeight(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_ValueAndWeight(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    // Only non-owning wrappers hold Parent, keeping the owning object alive while this pointer is
    // in use.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_ValueAndWeight obj) {
    // Null becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_ValueAndWeight() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose with the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a repeated Dispose never deletes twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_ValueAndWeight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even for already-zeroed handles, so the finalizer is skipped after
      // any Dispose call.
      GC.SuppressFinalize(this);
    }
  }

  public math_ValueAndWeight() : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ValueAndWeight__SWIG_0(), true) {
  }

  public math_ValueAndWeight(double Value, double Weight) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_ValueAndWeight__SWIG_1(Value, Weight), true) {
  }

  public double Value() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_ValueAndWeight_Value(swigCPtr);
    return ret;
  }

  public double Weight() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_ValueAndWeight_Weight(swigCPtr);
    return ret;
  }

}

}
