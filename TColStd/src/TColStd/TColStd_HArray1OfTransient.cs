/*
 * Wraps a native one-dimensional array of Standard_Transient handles behind a shared handle. Each
 * operation forwards to SWIG.OCCwrapCSharpPINVOKE with swigCPtr from the MMgt_TShared base.
 * Constructors give owning wrappers, and Array1 and ChangeArray1 give non-owning views. Methods
 * that pass a transient handle into native code check SWIG's pending-exception slot right after
 * the call and rethrow it, so a native error surfaces as a .NET exception.
 */
namespace TColStd {
using System;

public class TColStd_HArray1OfTransient : MMgt.MMgt_TShared {
  internal TColStd_HArray1OfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  public TColStd_HArray1OfTransient(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfTransient__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Extracts V's native pointer with getCPtr. Once the native constructor returns, any error it
  /// left pending is rethrown. The check has to follow the call because SWIG only records the error
  /// during the call.
  /// </summary>
  public TColStd_HArray1OfTransient(int Low, int Up, Standard.Standard_Transient V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfTransient__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes V's native pointer to fill the native elements, then rethrows any pending native error
  /// before returning.
  /// </summary>
  public void Init(Standard.Standard_Transient V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, Standard.Standard_Transient Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the element's native pointer in a new Standard_Transient marked as owning. Each call
  /// therefore yields a distinct managed object, even when the same index is read twice.
  /// </summary>
  public Standard.Standard_Transient Value(int Index) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Value(swigCPtr, Index), true);
    return ret;
  }

  public Standard.Standard_Transient ChangeValue(int Index) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  public TColStd_Array1OfTransient Array1() {
    TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_Array1(swigCPtr), false, this);
    return ret;
  }

  public TColStd_Array1OfTransient ChangeArray1() {
    TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Always builds a new wrapper around the pointer the native cast returns, so it never returns C#
  /// null. The pending-exception check runs only after that wrapper exists.
  /// </summary>
  public static TColStd_HArray1OfTransient DownCast(Standard.Standard_Transient T) {
    TColStd_HArray1OfTransient ret = new TColStd_HArray1OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfTransient_TypeOf(), true);
    return ret;
  }

}

}
