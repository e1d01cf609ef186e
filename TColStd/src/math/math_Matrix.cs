/*
 * Wraps a native matrix whose rows and columns run over caller-chosen index ranges, reported back
 * by LowerRow, UpperRow, LowerCol and UpperCol. Value reads one entry, Set copies another matrix
 * into a block, and Inverse returns a new owning matrix. math_Gauss takes a matrix of this type.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_Matrix : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_Matrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_Matrix(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(math_Matrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_Matrix() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_Matrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The bounds are inclusive: (1, 3, 0, 1) gives rows 1 to 3 and columns 0 to 1, so 3 × 2 = 6
  /// entries, the last read as Value(3, 1).
  /// </summary>
  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_0(LowerRow, UpperRow, LowerCol, UpperCol), true) {
  }

  public math_Matrix(int LowerRow, int UpperRow, int LowerCol, int UpperCol, double InitialValue) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_Matrix__SWIG_1(LowerRow, UpperRow, LowerCol, UpperCol, InitialValue), true) {
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Matrix_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Matrix_UpperRow(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Matrix_LowerCol(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_Matrix_UpperCol(swigCPtr);
    return ret;
  }

  /// <summary>
  /// I1..I2 and J1..J2 are indices of this matrix, so the block is (I2 − I1 + 1) by (J2 − J1 + 1);
  /// a native error is rethrown as a managed exception.
  /// </summary>
  public void Set(int I1, int I2, int J1, int J2, math_Matrix M) {
    SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Set(swigCPtr, I1, I2, J1, J2, math_Matrix.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_Matrix Inverse() {
    math_Matrix ret = new math_Matrix(SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Inverse(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Row and Col use this matrix's own ranges, not zero-based positions.
  /// </summary>
  public double Value(int Row, int Col) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.math_Matrix_Value(swigCPtr, Row, Col);
    return ret;
  }

}

}
