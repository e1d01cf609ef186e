/*
 * Wraps a native one-dimensional array of doubles held behind a shared handle. Each constructor,
 * bound query, element access and type query is a single call into SWIG.OCCwrapCSharpPINVOKE,
 * passing the native pointer swigCPtr kept by the MMgt_TShared base. The public constructors
 * create the native array and mark this wrapper as its owner. Array1 and ChangeArray1 return views
 * that do not own the array. Nothing is cached on the managed side, so every read reflects the
 * native state at that moment.
 */
namespace TColStd {
using System;

public class TColStd_HArray1OfReal : MMgt.MMgt_TShared {
  internal TColStd_HArray1OfReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Passes true as the ownership flag, so this wrapper owns the native array it creates. For
  /// example, new TColStd_HArray1OfReal(1, 5) hands 1 and 5 unchanged to the native constructor and
  /// wraps the pointer it returns.
  /// </summary>
  public TColStd_HArray1OfReal(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfReal__SWIG_0(Low, Up), true) {
  }

  public TColStd_HArray1OfReal(int Low, int Up, double V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfReal__SWIG_1(Low, Up, V), true) {
  }

  public void Init(double V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Init(swigCPtr, V);
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, double Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_SetValue(swigCPtr, Index, Value);
  }

  public double Value(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Value(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Returns a double by value, so assigning to the result leaves the array unchanged; write
  /// elements with SetValue.
  /// </summary>
  public double ChangeValue(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_ChangeValue(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Passes false as the ownership flag and this object along, so the returned TColStd_Array1OfReal
  /// is built as not owning the native array it wraps.
  /// </summary>
  public TColStd_Array1OfReal Array1() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_Array1(swigCPtr), false, this);
    return ret;
  }

  public TColStd_Array1OfReal ChangeArray1() {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TColStd_HArray1OfReal DownCast(Standard.Standard_Transient T) {
    TColStd_HArray1OfReal ret = new TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfReal_TypeOf(), true);
    return ret;
  }

}

}
