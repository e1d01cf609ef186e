/*
 * Wraps a native two-dimensional integer array indexed by row and column, forwarding bounds
 * queries, element access and whole-array Init through SWIG.OCCwrapCSharpPINVOKE. The managed
 * object owns the native array when it is built through a public constructor. Dispose, called
 * directly or through the finalizer, deletes the array once and zeroes the handle. Assign returns
 * a view that does not own the pointer and keeps this wrapper reachable through swigParent.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd {
public class TColStd_Array2OfInteger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, where it keeps the owner reachable so that its native array
  /// is not deleted under this view.
  /// </summary>
  protected object swigParent;

  internal TColStd_Array2OfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColStd_Array2OfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!swigCMemOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Passing null yields a zero handle instead of dereferencing obj, which lets Assign forward a
  /// null Other.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array2OfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array2OfInteger() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfInteger(swigCPtr);
        }
        // The handle is zeroed even for a non-owner, so later calls pass a null pointer and not a
        // pointer to memory that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColStd_Array2OfInteger(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_0(R1, R2, C1, C2), true) {
  }

  public TColStd_Array2OfInteger(int Item, int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfInteger__SWIG_1(Item, R1, R2, C1, C2), true) {
  }

  public void Init(int V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Init(swigCPtr, V);
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Destroy(swigCPtr);
  }

  public TColStd_Array2OfInteger Assign(TColStd_Array2OfInteger Other) {
    TColStd_Array2OfInteger ret = new TColStd_Array2OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Assign(swigCPtr, TColStd_Array2OfInteger.getCPtr(Other)), false, this);
    // In this class only Assign checks SWIGPendingException, so a native error during assignment
    // surfaces as a managed exception before the view is returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, int Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_SetValue(swigCPtr, Row, Col, Value);
  }

  public int Value(int Row, int Col) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_Value(swigCPtr, Row, Col);
    return ret;
  }

  public int ChangeValue(int Row, int Col) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfInteger_ChangeValue(swigCPtr, Row, Col);
    return ret;
  }

}

}
