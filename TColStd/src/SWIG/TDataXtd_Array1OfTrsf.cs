/*
 * Keeps a native one-dimensional array of gp_Trsf values, with bounds fixed at construction, and
 * sends each operation through OCCwrapCSharpPINVOKE. The wrapper holds a handle to the native
 * array and an ownership flag, and Dispose or the finalizer deletes the array only when that flag
 * is set. Results that point into memory owned elsewhere come back as non-owning wrappers that
 * hold a parent reference. Calls that pass a wrapped object check the pending-exception slot
 * afterwards and rethrow any native error in .NET.
 */
namespace SWIG {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

public class TDataXtd_Array1OfTrsf : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array. The flag is cleared before deletion so the array
  /// cannot be deleted a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so that the owning object stays reachable while this wrapper
  /// is in use.
  /// </summary>
  protected object swigParent;

  internal TDataXtd_Array1OfTrsf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TDataXtd_Array1OfTrsf(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TDataXtd_Array1OfTrsf obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // this call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDataXtd_Array1OfTrsf() {
    Dispose();
  }

  public virtual void Dispose() {
      bool lockTaken = false;
      TDataXtd_Array1OfTrsf thisTDataXtd_Array1OfTrsf = null;
      try {
        // The lock stops two concurrent Dispose calls from both seeing the owned pointer and
        // deleting the native array twice.
        Monitor.Enter(thisTDataXtd_Array1OfTrsf = this, ref lockTaken);
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDataXtd_Array1OfTrsf(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose into a no-op, for both owning and non-owning
        // wrappers.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      }
      finally {
        if (lockTaken) Monitor.Exit(thisTDataXtd_Array1OfTrsf);
      }
  }

  public TDataXtd_Array1OfTrsf(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_0(Low, Up), true) {
  }

  public TDataXtd_Array1OfTrsf(global::gp.gp_Trsf Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Array1OfTrsf__SWIG_1(global::gp.gp_Trsf.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(global::gp.gp_Trsf V) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Init(swigCPtr, global::gp.gp_Trsf.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_IsAllocated(swigCPtr);
    return ret;
  }

  public TDataXtd_Array1OfTrsf Assign(TDataXtd_Array1OfTrsf Other) {
    // The result is non-owning and keeps this array as its parent, so disposing it never deletes
    // this array's native storage.
    TDataXtd_Array1OfTrsf ret = new TDataXtd_Array1OfTrsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Assign(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, global::gp.gp_Trsf Value) {
    OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_SetValue(swigCPtr, Index, global::gp.gp_Trsf.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::gp.gp_Trsf Value(int Index) {
    // The result owns its native gp_Trsf and deletes it when disposed.
    global::gp.gp_Trsf ret = new global::gp.gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_Value(swigCPtr, Index), true);
    return ret;
  }

  public global::gp.gp_Trsf.CRef ChangeValue(int Index) {
    // The pointer is wrapped as non-owning with this array as parent, then handed back inside a
    // CRef.
    global::gp.gp_Trsf tmp = new global::gp.gp_Trsf(OCCwrapCSharpPINVOKE.TDataXtd_Array1OfTrsf_ChangeValue(swigCPtr, Index), false, this);
    return new global::gp.gp_Trsf.CRef(tmp);
  }

}
}
