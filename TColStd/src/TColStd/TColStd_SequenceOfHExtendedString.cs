/*
 * Exposes a native sequence of TCollection_HExtendedString handles to managed code through the
 * same wrapper pattern as the plain extended-string sequence. Each member forwards swigCPtr and
 * its arguments' pointers to OCCwrapCSharpPINVOKE, and calls that take arguments are followed by a
 * SWIGPendingException check that rethrows in managed code. Elements go in through
 * Standard_Transient.getCPtr, which reads the pointer held by the handle's base wrapper. Each
 * element that comes back, ChangeValue included, is a new wrapper that owns what the native call
 * returned.
 */
namespace TColStd {
    using System;
    using System.Runtime.InteropServices;
    
public class TColStd_SequenceOfHExtendedString : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Pointer to the native sequence for this type; the base class keeps a separately upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn records whether Dispose should delete the native sequence.
  /// </summary>
  internal TColStd_SequenceOfHExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by Assign, with this as Parent and no ownership.
  /// </summary>
  internal TColStd_SequenceOfHExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
    
  /// <summary>
  /// Null maps to a zero handle, which reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_SequenceOfHExtendedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first.
  /// </summary>
  ~TColStd_SequenceOfHExtendedString() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deletion and the handle zeroed, so repeated calls delete
  /// at most once; the base's Dispose runs on every call, inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHExtendedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Empty native sequence, owned by this wrapper.
  /// </summary>
  public TColStd_SequenceOfHExtendedString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of Other, owned by the new wrapper.
  /// </summary>
  public TColStd_SequenceOfHExtendedString(TColStd_SequenceOfHExtendedString Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHExtendedString__SWIG_1(TColStd_SequenceOfHExtendedString.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Clear(swigCPtr);
  }

  /// <summary>
  /// The result wraps the returned pointer without ownership and with this as parent, so disposing
  /// it leaves the native sequence alive.
  /// </summary>
  public TColStd_SequenceOfHExtendedString Assign(TColStd_SequenceOfHExtendedString Other) {
    TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Assign(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// T is passed as its Standard_Transient pointer, because the element type is a handle class
  /// reached through that base.
  /// </summary>
  public void Append(TCollection.TCollection_HExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref only passes the variable; S is never reassigned here.
  /// </summary>
  public void Append(ref TColStd_SequenceOfHExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection.TCollection_HExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfHExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfHExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index goes to the native side as is; errors it records are rethrown below.
  /// </summary>
  public void InsertBefore(int Index, TCollection.TCollection_HExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref TColStd_SequenceOfHExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertBefore__SWIG_1(swigCPtr, Index, TColStd_SequenceOfHExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, TCollection.TCollection_HExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref TColStd_SequenceOfHExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_InsertAfter__SWIG_1(swigCPtr, Index, TColStd_SequenceOfHExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the native result; Last, Value and ChangeValue build theirs the same
  /// way.
  /// </summary>
  public TCollection.TCollection_HExtendedString First() {
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_First(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_HExtendedString Last() {
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sub is passed by its native pointer; the managed reference is not changed.
  /// </summary>
  public void Split(int Index, ref TColStd_SequenceOfHExtendedString Sub) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Split(swigCPtr, Index, TColStd_SequenceOfHExtendedString.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HExtendedString Value(int Index) {
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Value(swigCPtr, Index), true);
    return ret;
  }

  public void SetValue(int Index, TCollection.TCollection_HExtendedString I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike in the plain-string sequence, this returns an owning wrapper with no parent, built the
  /// same way as Value's result.
  /// </summary>
  public TCollection.TCollection_HExtendedString ChangeValue(int Index) {
    TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Remove__SWIG_0(swigCPtr, Index);
  }

  /// <summary>
  /// FromIndex and ToIndex are forwarded unchanged.
  /// </summary>
  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHExtendedString_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}
}
