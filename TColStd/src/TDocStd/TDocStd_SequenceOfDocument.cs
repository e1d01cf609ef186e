/*
 * Wraps a native ordered sequence of documents behind a managed class and forwards each operation
 * through the `SWIG.OCCwrapCSharpPINVOKE` entry points. The native pointer lives in `swigCPtr`,
 * and the owning flag passed at construction decides whether `Dispose` deletes the native object
 * or only lets go of it. Methods that take an object argument check for a pending native exception
 * after the call and rethrow it in managed code. Elements that are read back come out as new
 * `TDocStd_Document` wrappers over the native result.
 */
namespace TDocStd {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Sequence wrapper whose `swigCPtr` sits alongside the base class's own handle, which is built
/// from the upcast pointer.
/// </summary>
public class TDocStd_SequenceOfDocument : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Native address of this sequence, tied to this wrapper so the object stays reachable while the
  /// handle is in use.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the
  /// underlying pointer for its own calls.
  /// </summary>
  internal TDocStd_SequenceOfDocument(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also hands `Parent` to the base; `Assign` uses this to tie
  /// the returned wrapper to the sequence it came from.
  /// </summary>
  internal TDocStd_SequenceOfDocument(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than throwing, so the native call receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(TDocStd_SequenceOfDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same release path as an explicit `Dispose`, so an undisposed owning
  /// wrapper still frees its native object.
  /// </summary>
  ~TDocStd_SequenceOfDocument() {
    Dispose();
  }

  /// <summary>
  /// Locks on the instance so a finalizer and an explicit call cannot both delete the native
  /// object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Deletes only when the handle is non-zero and this wrapper owns the memory; clearing the
      // flag first keeps a second call from deleting again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_TDocStd_SequenceOfDocument(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so any later call through this instance
      // passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// New empty native sequence, owned by this wrapper.
  /// </summary>
  public TDocStd_SequenceOfDocument() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: the native side builds a new sequence from `Other`, and this wrapper owns
  /// the copy.
  /// </summary>
  public TDocStd_SequenceOfDocument(TDocStd_SequenceOfDocument Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_SequenceOfDocument__SWIG_1(TDocStd_SequenceOfDocument.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Clear(swigCPtr);
  }

  /// <summary>
  /// Copies `Other` into this sequence on the native side, then wraps the returned pointer without
  /// taking ownership and with this object as parent, so disposing the result does not free the
  /// native sequence.
  /// </summary>
  public TDocStd_SequenceOfDocument Assign(TDocStd_SequenceOfDocument Other) {
    TDocStd_SequenceOfDocument ret = new TDocStd_SequenceOfDocument(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Assign(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(TDocStd_Document T) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence `S` is passed by `ref`, but only its native pointer reaches the call and the
  /// managed reference is not reassigned.
  /// </summary>
  public void Append(ref TDocStd_SequenceOfDocument S) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Append__SWIG_1(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TDocStd_Document T) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TDocStd_SequenceOfDocument S) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Prepend__SWIG_1(swigCPtr, TDocStd_SequenceOfDocument.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `Index` is passed through unchanged, so its range check happens on the native side and a
  /// failure surfaces as the rethrown pending exception.
  /// </summary>
  public void InsertBefore(int Index, TDocStd_Document T) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref TDocStd_SequenceOfDocument S) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertBefore__SWIG_1(swigCPtr, Index, TDocStd_SequenceOfDocument.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, TDocStd_Document T) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref TDocStd_SequenceOfDocument S) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_InsertAfter__SWIG_1(swigCPtr, Index, TDocStd_SequenceOfDocument.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh owning document wrapper, so two calls give two distinct managed
  /// objects for the same element.
  /// </summary>
  public TDocStd_Document First() {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_First(swigCPtr), true);
    return ret;
  }

  public TDocStd_Document Last() {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// `Index` and the target `Sub` go straight to the native split, which fills `Sub` in place.
  /// </summary>
  public void Split(int Index, ref TDocStd_SequenceOfDocument Sub) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Split(swigCPtr, Index, TDocStd_SequenceOfDocument.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDocStd_Document Value(int Index) {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Value(swigCPtr, Index), true);
    return ret;
  }

  public void SetValue(int Index, TDocStd_Document I) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point from `Value` but wraps the result the same way, as a new
  /// owning document wrapper.
  /// </summary>
  public TDocStd_Document ChangeValue(int Index) {
    TDocStd_Document ret = new TDocStd_Document(SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Unlike most mutators here, this does not check for a pending native exception after the call.
  /// </summary>
  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_SequenceOfDocument_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
