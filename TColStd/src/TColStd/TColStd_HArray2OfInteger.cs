/*
 * Wraps a native two-dimensional array of integers addressed by (Row, Col), with row bounds R1 and
 * R2 and column bounds C1 and C2. Every query and update is one call through
 * SWIG.OCCwrapCSharpPINVOKE on swigCPtr from the MMgt_TShared base, so there is no managed copy to
 * keep in step. Public constructors own the native array they create. Array2 and ChangeArray2
 * return non-owning views, and DownCast and TypeOf expose the native runtime type.
 */
namespace TColStd {
using System;

public class TColStd_HArray2OfInteger : MMgt.MMgt_TShared {
  internal TColStd_HArray2OfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  public TColStd_HArray2OfInteger(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfInteger__SWIG_0(R1, R2, C1, C2), true) {
  }

  /// <summary>
  /// Creates the native array with every element set from V in the same native call, then wraps the
  /// pointer as owning. For example, (0, 1, 0, 1, 7) asks for a 2 by 2 grid filled with 7.
  /// </summary>
  public TColStd_HArray2OfInteger(int R1, int R2, int C1, int C2, int V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfInteger__SWIG_1(R1, R2, C1, C2, V), true) {
  }

  public void Init(int V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_Init(swigCPtr, V);
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, int Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_SetValue(swigCPtr, Row, Col, Value);
  }

  public int Value(int Row, int Col) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_Value(swigCPtr, Row, Col);
    return ret;
  }

  /// <summary>
  /// Returns an int by value, so editing the result changes nothing in the array; writes go through
  /// SetValue.
  /// </summary>
  public int ChangeValue(int Row, int Col) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_ChangeValue(swigCPtr, Row, Col);
    return ret;
  }

  public TColStd_Array2OfInteger Array2() {
    TColStd_Array2OfInteger ret = new TColStd_Array2OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_Array2(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Wraps the native array with the ownership flag false and this object passed along, so the view
  /// does not own its storage.
  /// </summary>
  public TColStd_Array2OfInteger ChangeArray2() {
    TColStd_Array2OfInteger ret = new TColStd_Array2OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_ChangeArray2(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Always returns a new wrapper built as owning whatever pointer the native cast yields, never C#
  /// null. Any pending native error is rethrown after the wrapper is built.
  /// </summary>
  public static TColStd_HArray2OfInteger DownCast(Standard.Standard_Transient T) {
    TColStd_HArray2OfInteger ret = new TColStd_HArray2OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfInteger_TypeOf(), true);
    return ret;
  }

}

}
