/*
 * Wraps a native sequence of extended strings for managed callers: each member forwards the stored
 * native pointer, plus the native pointers of its arguments, to a matching entry point on
 * OCCwrapCSharpPINVOKE. Constructors store the pointer in swigCPtr and hand an upcast copy to
 * TCollection_BaseSequence, so both layers refer to the same native object. Calls that take
 * arguments are followed by a SWIGPendingException check, which rethrows an error recorded during
 * the native call. Dispose or the finalizer deletes the native sequence only when this wrapper
 * owns it.
 */
namespace TColStd {
    using System;
    using System.Runtime.InteropServices;
    
public class TColStd_SequenceOfExtendedString : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Native pointer for this derived type, while the base keeps its own upcast pointer; Dispose
  /// zeroes it, so any later call passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native sequence; the base receives the upcast
  /// pointer, while swigCPtr keeps the pointer as given.
  /// </summary>
  internal TColStd_SequenceOfExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Also hands Parent to the base; Assign and ChangeValue use this overload with this as parent
  /// and without ownership.
  /// </summary>
  internal TColStd_SequenceOfExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_SWIGUpcast(cPtr), cMemoryOwn, Parent) { swigCPtr = new HandleRef(this, cPtr); }
    
  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_SequenceOfExtendedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, reached only if Dispose was never called, since Dispose suppresses
  /// finalization.
  /// </summary>
  ~TColStd_SequenceOfExtendedString() {
    Dispose();
  }

  /// <summary>
  /// Under a lock on this, ownership is cleared before the delete call, so a second Dispose skips
  /// deletion; a non-owning wrapper only drops its handle. Finalization is then suppressed and the
  /// base releases its own state.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfExtendedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native sequence that this wrapper owns.
  /// </summary>
  public TColStd_SequenceOfExtendedString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side builds a new sequence from Other, and this wrapper owns it; a null Other
  /// arrives as a zero handle.
  /// </summary>
  public TColStd_SequenceOfExtendedString(TColStd_SequenceOfExtendedString Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfExtendedString__SWIG_1(TColStd_SequenceOfExtendedString.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper holds the pointer the native assignment returns, does not own it and
  /// names this as parent, so disposing it deletes no native sequence.
  /// </summary>
  public TColStd_SequenceOfExtendedString Assign(TColStd_SequenceOfExtendedString Other) {
    TColStd_SequenceOfExtendedString ret = new TColStd_SequenceOfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Assign(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(TCollection.TCollection_ExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Append__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ref only passes the variable by reference; S is never reassigned, so the caller's variable
  /// still refers to the same wrapper afterwards.
  /// </summary>
  public void Append(ref TColStd_SequenceOfExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Append__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TCollection.TCollection_ExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Prepend__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TColStd_SequenceOfExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is forwarded without any check here; an error the native side records for it is rethrown
  /// on the next line.
  /// </summary>
  public void InsertBefore(int Index, TCollection.TCollection_ExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertBefore__SWIG_0(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref TColStd_SequenceOfExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertBefore__SWIG_1(swigCPtr, Index, TColStd_SequenceOfExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, TCollection.TCollection_ExtendedString T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertAfter__SWIG_0(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref TColStd_SequenceOfExtendedString S) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_InsertAfter__SWIG_1(swigCPtr, Index, TColStd_SequenceOfExtendedString.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper owns the native object returned by the call and deletes it when disposed;
  /// Last and Value follow the same pattern.
  /// </summary>
  public TCollection.TCollection_ExtendedString First() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_First(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Last() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sub travels only as a native pointer, as in the other ref overloads, so the managed variable
  /// is left unchanged.
  /// </summary>
  public void Split(int Index, ref TColStd_SequenceOfExtendedString Sub) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Split(swigCPtr, Index, TColStd_SequenceOfExtendedString.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString Value(int Index) {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Value(swigCPtr, Index), true);
    return ret;
  }

  public void SetValue(int Index, TCollection.TCollection_ExtendedString I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_SetValue(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Value, this element wrapper does not own its native object and names this sequence as
  /// parent; it is returned inside a CRef.
  /// </summary>
  public TCollection.TCollection_ExtendedString.CRef ChangeValue(int Index) {
    TCollection.TCollection_ExtendedString ref__result = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_ChangeValue(swigCPtr, Index), false, this);
    return new TCollection.TCollection_ExtendedString.CRef(ref__result);
  }

  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Remove__SWIG_0(swigCPtr, Index);
  }

  /// <summary>
  /// Both bounds go to the native call unchanged.
  /// </summary>
  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfExtendedString_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}
}
