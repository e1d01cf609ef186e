/*
 * Wraps a native integer sequence for C#. Each instance keeps the native pointer in swigCPtr, and
 * every public method passes that pointer and its arguments to the matching function on
 * SWIG.OCCwrapCSharpPINVOKE. A wrapper either creates a native object that it owns or adopts a
 * pointer it is given. Dispose runs directly or from the finalizer, and it deletes the native
 * object only when the wrapper owns it. Calls that take another sequence check afterwards for a
 * pending native exception and rethrow it.
 */
namespace TColStd {
using System;
using System.Runtime.InteropServices;

public class TColStd_SequenceOfInteger : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Native address of this sequence. The constructors set it once, and Dispose replaces it with a
  /// zero handle, so any later forwarding call passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. The base class gets the pointer converted by the upcast
  /// call, while swigCPtr keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal TColStd_SequenceOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the constructor above, but also hands Parent to the base constructor; Assign uses this
  /// form with ownership set to false.
  /// </summary>
  internal TColStd_SequenceOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null sequence can be passed into native calls without its own
  /// check.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_SequenceOfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_SequenceOfInteger() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a finalizer run and an explicit call from both deleting. Clearing swigCMemOwn
  /// before the delete and zeroing the handle make any second call skip straight to
  /// SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object, and this wrapper owns it.
  /// </summary>
  public TColStd_SequenceOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper owns the native copy built from Other. A null Other is sent as a zero handle, and
  /// any native exception this causes is rethrown.
  /// </summary>
  public TColStd_SequenceOfInteger(TColStd_SequenceOfInteger Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfInteger__SWIG_1(getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns a second wrapper over the pointer that the native assignment gives back. It is built
  /// with ownership false, so disposing it never deletes that object, and it receives this as
  /// Parent.
  /// </summary>
  public TColStd_SequenceOfInteger Assign(TColStd_SequenceOfInteger Other) {
    TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Assign(swigCPtr, getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The integer-only calls here and below are not followed by a pending-exception check.
  /// </summary>
  public void Append(int T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Append__SWIG_0(swigCPtr, T);
  }

  /// <summary>
  /// S is passed by ref but never reassigned; only its native handle reaches the call.
  /// </summary>
  public void Append(ref TColStd_SequenceOfInteger S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Append__SWIG_1(swigCPtr, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(int T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Prepend__SWIG_0(swigCPtr, T);
  }

  public void Prepend(ref TColStd_SequenceOfInteger S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Prepend__SWIG_1(swigCPtr, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, int T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertBefore__SWIG_0(swigCPtr, Index, T);
  }

  public void InsertBefore(int Index, ref TColStd_SequenceOfInteger S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertBefore__SWIG_1(swigCPtr, Index, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, int T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertAfter__SWIG_0(swigCPtr, Index, T);
  }

  public void InsertAfter(int Index, ref TColStd_SequenceOfInteger S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_InsertAfter__SWIG_1(swigCPtr, Index, getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int First() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_First(swigCPtr);
  }

  public int Last() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Last(swigCPtr);
  }

  public void Split(int Index, ref TColStd_SequenceOfInteger Sub) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Split(swigCPtr, Index, getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Value(int Index) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Value(swigCPtr, Index);
  }

  public void SetValue(int Index, int I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_SetValue(swigCPtr, Index, I);
  }

  /// <summary>
  /// Returns the element as a plain int copy, so changing the result stores nothing back; SetValue
  /// is the call that writes.
  /// </summary>
  public int ChangeValue(int Index) {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_ChangeValue(swigCPtr, Index);
  }

  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfInteger_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
