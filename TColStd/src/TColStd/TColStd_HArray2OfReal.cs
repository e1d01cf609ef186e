/*
 * Wraps a native two-dimensional array of doubles addressed by (Row, Col), with row bounds R1 and
 * R2 and column bounds C1 and C2. Bounds, lengths and elements are all read from native code
 * through SWIG.OCCwrapCSharpPINVOKE on the base's swigCPtr each time they are asked for. Public
 * constructors own what they create. Array2 and ChangeArray2 give views built as non-owning, with
 * this object passed along.
 */
namespace TColStd {
using System;

public class TColStd_HArray2OfReal : MMgt.MMgt_TShared {
  internal TColStd_HArray2OfReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Hands the four bounds unchanged to the native constructor and wraps the result as owning. For
  /// example, (1, 2, 1, 3) requests two rows and three columns.
  /// </summary>
  public TColStd_HArray2OfReal(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfReal__SWIG_0(R1, R2, C1, C2), true) {
  }

  public TColStd_HArray2OfReal(int R1, int R2, int C1, int C2, double V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfReal__SWIG_1(R1, R2, C1, C2, V), true) {
  }

  public void Init(double V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Init(swigCPtr, V);
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, double Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_SetValue(swigCPtr, Row, Col, Value);
  }

  public double Value(int Row, int Col) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Value(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Returns a double by value, so assigning to the result leaves the array as it was; use SetValue
  /// to change an element.
  /// </summary>
  public double ChangeValue(int Row, int Col) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ChangeValue(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Passes false as the ownership flag, so the returned TColStd_Array2OfReal is built as not
  /// owning the native storage.
  /// </summary>
  public TColStd_Array2OfReal Array2() {
    TColStd_Array2OfReal ret = new TColStd_Array2OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_Array2(swigCPtr), false, this);
    return ret;
  }

  public TColStd_Array2OfReal ChangeArray2() {
    TColStd_Array2OfReal ret = new TColStd_Array2OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_ChangeArray2(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TColStd_HArray2OfReal DownCast(Standard.Standard_Transient T) {
    TColStd_HArray2OfReal ret = new TColStd_HArray2OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it wraps the native type descriptor for this class in a new
  /// owning Standard_Type on each call.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfReal_TypeOf(), true);
    return ret;
  }

}

}
