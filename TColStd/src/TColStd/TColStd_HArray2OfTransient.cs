/*
 * Wraps a native two-dimensional array of Standard_Transient handles addressed by (Row, Col), with
 * row bounds R1 and R2 and column bounds C1 and C2. Each operation is a single call through
 * SWIG.OCCwrapCSharpPINVOKE on swigCPtr from the MMgt_TShared base. Calls that send a transient
 * handle into native code check SWIG's pending-exception slot immediately afterwards and rethrow
 * it. Element reads return new owning Standard_Transient wrappers. Array2 and ChangeArray2 return
 * non-owning views.
 */
namespace TColStd {
using System;

public class TColStd_HArray2OfTransient : MMgt.MMgt_TShared {
  internal TColStd_HArray2OfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  public TColStd_HArray2OfTransient(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfTransient__SWIG_0(R1, R2, C1, C2), true) {
  }

  /// <summary>
  /// Converts V to its native pointer with getCPtr and builds the native grid from it. It then
  /// rethrows any error the native constructor left pending, which is only visible after the call
  /// returns.
  /// </summary>
  public TColStd_HArray2OfTransient(int R1, int R2, int C1, int C2, Standard.Standard_Transient V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray2OfTransient__SWIG_1(R1, R2, C1, C2, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends V's native pointer to set the elements. A pending native error is rethrown here, so a
  /// failure never passes silently to the next call.
  /// </summary>
  public void Init(Standard.Standard_Transient V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, Standard.Standard_Transient Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_SetValue(swigCPtr, Row, Col, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned native pointer in a fresh Standard_Transient marked as owning.
  /// Reading (1, 1) twice therefore gives two separate managed objects.
  /// </summary>
  public Standard.Standard_Transient Value(int Row, int Col) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Value(swigCPtr, Row, Col), true);
    return ret;
  }

  public Standard.Standard_Transient ChangeValue(int Row, int Col) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ChangeValue(swigCPtr, Row, Col), true);
    return ret;
  }

  public TColStd_Array2OfTransient Array2() {
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_Array2(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Builds the view with the ownership flag false and this object passed along.
  /// </summary>
  public TColStd_Array2OfTransient ChangeArray2() {
    TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_ChangeArray2(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Never returns C# null, because a wrapper is always constructed around the native cast's result
  /// before the pending-exception check runs.
  /// </summary>
  public static TColStd_HArray2OfTransient DownCast(Standard.Standard_Transient T) {
    TColStd_HArray2OfTransient ret = new TColStd_HArray2OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray2OfTransient_TypeOf(), true);
    return ret;
  }

}

}
