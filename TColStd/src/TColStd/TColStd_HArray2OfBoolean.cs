/*
 * Wraps a native two-dimensional array of booleans, addressed by (Row, Col), with row bounds R1
 * and R2 and column bounds C1 and C2 given at construction. All bound, element and type queries go
 * straight to SWIG.OCCwrapCSharpPINVOKE using the native pointer swigCPtr from the MMgt_TShared
 * base. The managed side caches nothing, so each query reads the native state at that moment.
 * Array2 and ChangeArray2 return views that are built as not owning the native storage.
 */
namespace TColStd {
using System;

public class TColStd_HArray2OfBoolean : MMgt.MMgt_TShared {
  internal TColStd_HArray2OfBoolean(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates the native array and takes ownership of it. For example, (1, 3, 1, 4) passes those
  /// four bounds unchanged to the native constructor and wraps the returned pointer with the
  /// ownership flag true.
  /// </summary>
  public TColStd_HArray2OfBoolean(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfBoolean__SWIG_0(R1, R2, C1, C2), true) {
  }

  public TColStd_HArray2OfBoolean(int R1, int R2, int C1, int C2, bool V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfBoolean__SWIG_1(R1, R2, C1, C2, V), true) {
  }

  /// <summary>
  /// Forwards V in one native call. No pending-exception check follows, as with the other methods
  /// here that pass only plain values.
  /// </summary>
  public void Init(bool V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Init(swigCPtr, V);
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, bool Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_SetValue(swigCPtr, Row, Col, Value);
  }

  public bool Value(int Row, int Col) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Value(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Returns a bool by value, so changing the result does not touch the array; use SetValue to
  /// write an element.
  /// </summary>
  public bool ChangeValue(int Row, int Col) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ChangeValue(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Builds a TColStd_Array2OfBoolean view with the ownership flag false and this object passed
  /// along.
  /// </summary>
  public TColStd_Array2OfBoolean Array2() {
    TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_Array2(swigCPtr), false, this);
    return ret;
  }

  public TColStd_Array2OfBoolean ChangeArray2() {
    TColStd_Array2OfBoolean ret = new TColStd_Array2OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_ChangeArray2(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TColStd_HArray2OfBoolean DownCast(Standard.Standard_Transient T) {
    TColStd_HArray2OfBoolean ret = new TColStd_HArray2OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfBoolean_TypeOf(), true);
    return ret;
  }

}

}
