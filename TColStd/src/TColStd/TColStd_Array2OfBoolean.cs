/*
 * Wraps a native two-dimensional array of booleans, addressed by row and column, and forwards
 * every operation through SWIG.OCCwrapCSharpPINVOKE using the stored pointer. Public constructors
 * create and own the native array, and Assign returns a non-owning wrapper that holds this one as
 * its parent. Dispose, called directly or from the finalizer, deletes the native array at most
 * once and leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd {
public class TColStd_Array2OfBoolean : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TColStd_Array2OfBoolean(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColStd_Array2OfBoolean(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!swigCMemOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TColStd_Array2OfBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array2OfBoolean() {
    Dispose();
  }

  /// <summary>
  /// Locking on this stops concurrent Dispose calls from both seeing a live handle.
  /// SuppressFinalize runs even when the handle is already zero, so no finalizer follows any
  /// Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfBoolean(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// R1 and R2 bound the rows and C1 and C2 bound the columns. These values go unchanged to the
  /// native constructor, and true marks the native array as owned by this wrapper.
  /// </summary>
  public TColStd_Array2OfBoolean(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_0(R1, R2, C1, C2), true) {
  }

  public TColStd_Array2OfBoolean(bool Item, int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfBoolean__SWIG_1(Item, R1, R2, C1, C2), true) {
  }

  public void Init(bool V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Init(swigCPtr, V);
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Destroy(swigCPtr);
  }

  public TColStd_Array2OfBoolean Assign(TColStd_Array2OfBoolean Other) {
    // The returned wrapper has swigCMemOwn set to false, so its Dispose only zeroes its own handle
    // and leaves the native array to this wrapper.
    TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Assign(swigCPtr, TColStd_Array2OfBoolean.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, bool Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_SetValue(swigCPtr, Row, Col, Value);
  }

  public bool Value(int Row, int Col) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_Value(swigCPtr, Row, Col);
    return ret;
  }

  public bool ChangeValue(int Row, int Col) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfBoolean_ChangeValue(swigCPtr, Row, Col);
    return ret;
  }

}

}
