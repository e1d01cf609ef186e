/*
 * Wraps a native sequence of HLRBRep_ShapeBounds records on top of TCollection_BaseSequence. The
 * constructors pass an upcast pointer to the base class and keep the derived pointer, which every
 * call in this class uses. Element accessors return non-owning ShapeBounds wrappers that hold this
 * sequence as their parent, so the sequence stays reachable while they are in use. Mutating calls
 * forward their handles and rethrow any pending native exception. Dispose deletes the native
 * sequence when it is owned, then defers to the base class.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

public class HLRBRep_SeqOfShapeBounds : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// This is the derived-type pointer; the base class holds the upcast form of the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so both classes refer to one
  /// native object through the type each of them expects.
  /// </summary>
  internal HLRBRep_SeqOfShapeBounds(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal HLRBRep_SeqOfShapeBounds(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HLRBRep_SeqOfShapeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_SeqOfShapeBounds() {
    Dispose();
  }

/// <summary>
/// Deletes the native object.
/// </summary>

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited; clearing it before the native delete means a second Dispose in
        // this class skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_SeqOfShapeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the same lock, after this class has released its own handle.
      base.Dispose();
    }
  }

  public HLRBRep_SeqOfShapeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_SeqOfShapeBounds__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owning native sequence from Other; a null Other is sent as a zero pointer.
  /// </summary>
  public HLRBRep_SeqOfShapeBounds(HLRBRep_SeqOfShapeBounds Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_SeqOfShapeBounds__SWIG_1(HLRBRep_SeqOfShapeBounds.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Clear(swigCPtr);
  }

  public HLRBRep_SeqOfShapeBounds Assign(HLRBRep_SeqOfShapeBounds Other) {
    // The returned wrapper does not own its native object and keeps this sequence as its parent,
    // so disposing it never deletes the sequence.
    HLRBRep_SeqOfShapeBounds ret = new HLRBRep_SeqOfShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Assign(swigCPtr, HLRBRep_SeqOfShapeBounds.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(HLRBRep_ShapeBounds T) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Append__SWIG_0(swigCPtr, HLRBRep_ShapeBounds.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method never assigns S, so the caller's variable is left unchanged; only the native
  /// sequence behind it is passed along.
  /// </summary>
  public void Append(ref HLRBRep_SeqOfShapeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Append__SWIG_1(swigCPtr, HLRBRep_SeqOfShapeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(HLRBRep_ShapeBounds T) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Prepend__SWIG_0(swigCPtr, HLRBRep_ShapeBounds.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref HLRBRep_SeqOfShapeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Prepend__SWIG_1(swigCPtr, HLRBRep_SeqOfShapeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index goes to native code unchecked; an error raised there reaches the caller only through the
  /// pending-exception check.
  /// </summary>
  public void InsertBefore(int Index, HLRBRep_ShapeBounds T) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertBefore__SWIG_0(swigCPtr, Index, HLRBRep_ShapeBounds.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref HLRBRep_SeqOfShapeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertBefore__SWIG_1(swigCPtr, Index, HLRBRep_SeqOfShapeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, HLRBRep_ShapeBounds T) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertAfter__SWIG_0(swigCPtr, Index, HLRBRep_ShapeBounds.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref HLRBRep_SeqOfShapeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_InsertAfter__SWIG_1(swigCPtr, Index, HLRBRep_SeqOfShapeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRBRep_ShapeBounds First() {
    // First, Last, Value and ChangeValue each return a new non-owning wrapper tied to this
    // sequence, and none of them checks for a pending exception.
    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_First(swigCPtr), false, this);
    return ret;
  }

  public HLRBRep_ShapeBounds Last() {
    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Last(swigCPtr), false, this);
    return ret;
  }

  public void Split(int Index, ref HLRBRep_SeqOfShapeBounds Sub) {
    // Sub is passed by handle only, and any change is made to its native sequence.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Split(swigCPtr, Index, HLRBRep_SeqOfShapeBounds.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRBRep_ShapeBounds Value(int Index) {
    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Value(swigCPtr, Index), false, this);
    return ret;
  }

  public void SetValue(int Index, HLRBRep_ShapeBounds I) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_SetValue(swigCPtr, Index, HLRBRep_ShapeBounds.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRBRep_ShapeBounds ChangeValue(int Index) {
    HLRBRep_ShapeBounds ret = new HLRBRep_ShapeBounds(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_ChangeValue(swigCPtr, Index), false, this);
    return ret;
  }

  public void Remove(int Index) {
    // Neither Remove overload checks for a pending exception after the native call.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_SeqOfShapeBounds_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
