/*
 * Wraps a native array of doubles in a managed IDisposable object, forwarding each call through
 * SWIG.OCCwrapCSharpPINVOKE with the stored native pointer. Public constructors create and own the
 * native array, while Assign returns a non-owning wrapper that keeps this one alive through
 * swigParent. Dispose, called directly or by the finalizer, deletes the native array only when it
 * is owned, then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd {
public class TColStd_Array1OfReal : IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so that this wrapper stays reachable until each native
  /// call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for views such as the result of Assign.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TColStd_Array1OfReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers, so the owner cannot be collected and freed
  /// while this view still points into it.
  /// </summary>
  internal TColStd_Array1OfReal(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!swigCMemOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer and obj is never
  /// dereferenced.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array1OfReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfReal() {
    Dispose();
  }

  public virtual void Dispose() {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterward make a second
    // Dispose, or the finalizer after an explicit Dispose, skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfReal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColStd_Array1OfReal(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_0(Low, Up), true) {
  }

  public TColStd_Array1OfReal(double Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfReal__SWIG_1(Item, Low, Up), true) {
  }

  public void Init(double V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Init(swigCPtr, V);
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_IsAllocated(swigCPtr);
    return ret;
  }

  public TColStd_Array1OfReal Assign(TColStd_Array1OfReal Other) {
    TColStd_Array1OfReal ret = new TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Assign(swigCPtr, TColStd_Array1OfReal.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, double Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_SetValue(swigCPtr, Index, Value);
  }

  public double Value(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_Value(swigCPtr, Index);
    return ret;
  }

  public double ChangeValue(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfReal_ChangeValue(swigCPtr, Index);
    return ret;
  }

}

}
