/*
 * Managed wrapper for a native two-dimensional table of doubles addressed by row and column index.
 * It can be built from row and column bounds alone, from a double plus bounds, or as a copy of
 * another table. Init, Copy, the lower-bound setters and Value work on the native table directly.
 * The native table is deleted only when owned, and Dispose zeroes the handle afterwards.
 */
namespace math {
using System;
using System.Runtime.InteropServices;

public class math_DoubleTabOfReal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_DoubleTabOfReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_DoubleTabOfReal(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent; 
    }
  }

  internal static HandleRef getCPtr(math_DoubleTabOfReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_DoubleTabOfReal() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_math_DoubleTabOfReal(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The four bounds go straight to native code; no range check is made on the managed side.
  /// </summary>
  public math_DoubleTabOfReal(int LowerRow, int UpperRow, int LowerCol, int UpperCol) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DoubleTabOfReal__SWIG_0(LowerRow, UpperRow, LowerCol, UpperCol), true) {
  }

  /// <summary>
  /// Tab is a single double passed by value, not an array.
  /// </summary>
  public math_DoubleTabOfReal(double Tab, int LowerRow, int UpperRow, int LowerCol, int UpperCol) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DoubleTabOfReal__SWIG_1(Tab, LowerRow, UpperRow, LowerCol, UpperCol), true) {
  }

  public void Init(double InitValue) {
    SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_Init(swigCPtr, InitValue);
  }

  /// <summary>
  /// Copy-constructs a new native table from Other and owns it; the pending exception is rethrown
  /// after wrapping.
  /// </summary>
  public math_DoubleTabOfReal(math_DoubleTabOfReal Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_DoubleTabOfReal__SWIG_2(math_DoubleTabOfReal.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends both table handles to the native Copy; Other is taken by ref but never reassigned here.
  /// </summary>
  public void Copy(ref math_DoubleTabOfReal Other) {
    SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_Copy(swigCPtr, math_DoubleTabOfReal.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLowerRow(int LowerRow) {
    SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_SetLowerRow(swigCPtr, LowerRow);
  }

  public void SetLowerCol(int LowerCol) {
    SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_SetLowerCol(swigCPtr, LowerCol);
  }

  /// <summary>
  /// Both indices are passed unchanged to native code, so their meaning follows whatever lower
  /// bounds SetLowerRow and SetLowerCol last set.
  /// </summary>
  public double Value(int RowIndex, int ColIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_Value(swigCPtr, RowIndex, ColIndex);
    return ret;
  }

  /// <summary>
  /// Changes neither swigCPtr nor swigCMemOwn, so the wrapper's ownership state after this call is
  /// the same as before it.
  /// </summary>
  public void Free() {
    SWIG.OCCwrapCSharpPINVOKE.math_DoubleTabOfReal_Free(swigCPtr);
  }

}

}
