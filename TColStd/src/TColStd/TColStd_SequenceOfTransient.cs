/*
 * Wraps a native sequence of Standard_Transient elements for C#, forwarding each call through
 * SWIG.OCCwrapCSharpPINVOKE with the pointer held in swigCPtr. Elements go in as native handles
 * taken from Standard_Transient wrappers. Every read builds a new owning Standard_Transient
 * wrapper around the returned pointer. Ownership of the sequence itself follows the flag given at
 * construction, and Dispose deletes only what the wrapper owns. Any call that passes an object
 * handle, whether an element or another sequence, checks for a pending native exception and
 * rethrows it.
 */
namespace TColStd {
using System;
using System.Runtime.InteropServices;

public class TColStd_SequenceOfTransient : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Native address of this sequence, replaced by a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while swigCPtr keeps the original one. cMemoryOwn
  /// controls whether Dispose deletes the native object.
  /// </summary>
  internal TColStd_SequenceOfTransient(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Also passes Parent to the base constructor; Assign builds its non-owning result through this
  /// form.
  /// </summary>
  internal TColStd_SequenceOfTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null sequence becomes a zero handle rather than a null dereference.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_SequenceOfTransient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_SequenceOfTransient() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the ownership flag is cleared before the native delete and the handle is
  /// zeroed. A repeat call, including one from the finalizer, therefore only suppresses
  /// finalization and calls base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TColStd_SequenceOfTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper owns the native copy made from Other. A null Other is sent as a zero handle, and
  /// any exception raised natively is rethrown here.
  /// </summary>
  public TColStd_SequenceOfTransient(TColStd_SequenceOfTransient Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfTransient__SWIG_1(getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Clear(swigCPtr);
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment without owning it, with this as
  /// Parent, so disposing it does not delete that object.
  /// </summary>
  public TColStd_SequenceOfTransient Assign(TColStd_SequenceOfTransient Other) {
    TColStd_SequenceOfTransient ret = new TColStd_SequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Assign(swigCPtr, getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element is passed as its native handle through Standard_Transient.getCPtr, and a pending
  /// native exception is rethrown after the call.
  /// </summary>
  public void Append(Standard.Standard_Transient T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is a ref parameter but is not reassigned; only its handle is used.
  /// </summary>
  public void Append(ref TColStd_SequenceOfTransient S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Append__SWIG_1(swigCPtr, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Standard.Standard_Transient T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfTransient S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Prepend__SWIG_1(swigCPtr, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, Standard.Standard_Transient T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref TColStd_SequenceOfTransient S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertBefore__SWIG_1(swigCPtr, Index, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, Standard.Standard_Transient T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref TColStd_SequenceOfTransient S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_InsertAfter__SWIG_1(swigCPtr, Index, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Standard_Transient with ownership true around the returned pointer, so
  /// two calls never return the same C# object; Last, Value and ChangeValue do the same.
  /// </summary>
  public Standard.Standard_Transient First() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_First(swigCPtr), true);
    return ret;
  }

  public Standard.Standard_Transient Last() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Last(swigCPtr), true);
    return ret;
  }

  public void Split(int Index, ref TColStd_SequenceOfTransient Sub) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Split(swigCPtr, Index, getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Standard.Standard_Transient Value(int Index) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Value(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Stores I's native handle at Index and rethrows any pending native exception.
  /// </summary>
  public void SetValue(int Index, Standard.Standard_Transient I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer is taken into a new owning wrapper, so there is no C# alias into the sequence
  /// slot.
  /// </summary>
  public Standard.Standard_Transient ChangeValue(int Index) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows the index-only removals.
  /// </summary>
  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfTransient_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
