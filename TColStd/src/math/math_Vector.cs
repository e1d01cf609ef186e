/*
 * Wraps a native vector indexed over a caller-chosen range. Lower and Upper report that range,
 * Value reads one entry, and Set copies another vector into a slice. math_Gauss.Solve receives one
 * of these by handle.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_Vector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Vector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(math_Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both bounds are inclusive: math_Vector(1, 3) holds three values at indices 1, 2 and 3.
  /// </summary>
  public math_Vector(int theLower, int theUpper) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_0(theLower, theUpper), true) {
  }

  public math_Vector(int theLower, int theUpper, double theInitialValue) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Vector__SWIG_1(theLower, theUpper, theInitialValue), true) {
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Vector_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Vector_Upper(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theI1..theI2 index into this vector, so the slice holds theI2 − theI1 + 1 values; any native
  /// error is rethrown as a managed exception.
  /// </summary>
  public void Set(int theI1, int theI2, math_Vector theV) {
    SWIG.OCCwrapCSharpPINVOKE.math_Vector_Set(swigCPtr, theI1, theI2, math_Vector.getCPtr(theV));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNum lies in Lower() to Upper(), not in a zero-based range.
  /// </summary>
  public double Value(int theNum) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_Vector_Value(swigCPtr, theNum);
    return ret;
  }

}

}
