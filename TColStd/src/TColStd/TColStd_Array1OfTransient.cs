/*
 * Wraps a native array of Standard_Transient handles as a managed IDisposable, passing each
 * element across the boundary through Standard_Transient.getCPtr. Ownership follows the same
 * pattern as the other array wrappers: public constructors own the native array, Dispose or the
 * finalizer deletes it once, and Assign returns a non-owning wrapper tied to this one through
 * swigParent. Calls that take a Standard_Transient check SWIGPendingException afterward, which
 * turns an error recorded on the native side into a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TColStd {
public class TColStd_Array1OfTransient : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TColStd_Array1OfTransient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when this wrapper does not own its pointer, so the owning wrapper and its
  /// native memory stay alive for as long as the view does.
  /// </summary>
  internal TColStd_Array1OfTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!swigCMemOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TColStd_Array1OfTransient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_Array1OfTransient() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColStd_Array1OfTransient(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Item is passed as its native pointer, which is zero when Item is null; the pending-exception
  /// check then rethrows any error the native constructor recorded.
  /// </summary>
  public TColStd_Array1OfTransient(Standard.Standard_Transient Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfTransient__SWIG_1(Standard.Standard_Transient.getCPtr(Item), Low, Up), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Standard.Standard_Transient V) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_IsAllocated(swigCPtr);
    return ret;
  }

  public TColStd_Array1OfTransient Assign(TColStd_Array1OfTransient Other) {
    // The result does not own its pointer and holds this object as its parent, so disposing the
    // result never frees the native array, and this wrapper stays reachable while the result is.
    TColStd_Array1OfTransient ret = new TColStd_Array1OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Assign(swigCPtr, TColStd_Array1OfTransient.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, Standard.Standard_Transient Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard.Standard_Transient Value(int Index) {
    // Each call builds a new Standard_Transient wrapper marked as owning the returned pointer, so
    // repeated reads of one index give distinct managed objects.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_Value(swigCPtr, Index), true);
    return ret;
  }

  public Standard.Standard_Transient ChangeValue(int Index) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfTransient_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

}

}
