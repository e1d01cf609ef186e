/*
 * Wraps a native sequence of free-bound data objects so C# code can build, edit and read it
 * through P/Invoke calls on a stored native pointer. Each method forwards swigCPtr and its
 * arguments to a matching entry point, and most calls that take an object argument then rethrow
 * any exception the native side left pending. The ownership flag set at construction decides
 * whether Dispose deletes the native sequence. After Dispose, the handle is zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace ShapeAnalysis {
public class ShapeAnalysis_SequenceOfFreeBounds : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Native pointer to this sequence; the HandleRef keeps this wrapper reachable for the duration
  /// of each native call, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer so it works on the base-sequence view of the same native
  /// object; cMemoryOwn says whether this wrapper must delete it.
  /// </summary>
  internal ShapeAnalysis_SequenceOfFreeBounds(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by Assign to build a non-owning wrapper; Parent is handed on to the base together with
  /// the pointer.
  /// </summary>
  internal ShapeAnalysis_SequenceOfFreeBounds(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of the C#
  /// side throwing.
  /// </summary>
  internal static HandleRef getCPtr(ShapeAnalysis_SequenceOfFreeBounds obj) {
    if (obj == null) {
      return new HandleRef(null, IntPtr.Zero);
    } else {
      return obj.swigCPtr;
    }
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without an explicit Dispose.
  /// </summary>
  ~ShapeAnalysis_SequenceOfFreeBounds() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete call, so a second Dispose, such as the finalizer after
  /// an explicit call, skips deletion. The handle is zeroed whether or not this wrapper owned it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis_SequenceOfFreeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new, empty native sequence that this wrapper owns.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies Other natively into a new sequence owned by this wrapper; a null Other is passed as a
  /// zero handle.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds(ShapeAnalysis_SequenceOfFreeBounds Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis_SequenceOfFreeBounds__SWIG_1(ShapeAnalysis_SequenceOfFreeBounds.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never deletes the native
  /// object; it is tied to this instance through Parent.
  /// </summary>
  public ShapeAnalysis_SequenceOfFreeBounds Assign(ShapeAnalysis_SequenceOfFreeBounds Other) {
    ShapeAnalysis_SequenceOfFreeBounds ret = new ShapeAnalysis_SequenceOfFreeBounds(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Assign(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element is passed through its Standard_Transient handle.
  /// </summary>
  public void Append(ShapeAnalysis_FreeBoundData T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is passed by native pointer only; the C# reference held in S is never reassigned here.
  /// </summary>
  public void Append(ref ShapeAnalysis_SequenceOfFreeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Append__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ShapeAnalysis_FreeBoundData T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref ShapeAnalysis_SequenceOfFreeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Prepend__SWIG_1(swigCPtr, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is not checked on the C# side; the only error path here is the pending-exception check
  /// after the call.
  /// </summary>
  public void InsertBefore(int Index, ShapeAnalysis_FreeBoundData T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref ShapeAnalysis_SequenceOfFreeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertBefore__SWIG_1(swigCPtr, Index, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ShapeAnalysis_FreeBoundData T) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref ShapeAnalysis_SequenceOfFreeBounds S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_InsertAfter__SWIG_1(swigCPtr, Index, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First, Last, Value and ChangeValue wrap the returned pointer as owning (true) and, unlike the
  /// inserting methods, do not check for a pending exception.
  /// </summary>
  public ShapeAnalysis_FreeBoundData First() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_First(swigCPtr), true);
    return ret;
  }

  public ShapeAnalysis_FreeBoundData Last() {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sub goes to the native call by pointer; the C# variable itself is not replaced.
  /// </summary>
  public void Split(int Index, ref ShapeAnalysis_SequenceOfFreeBounds Sub) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Split(swigCPtr, Index, ShapeAnalysis_SequenceOfFreeBounds.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeAnalysis_FreeBoundData Value(int Index) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Value(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Replaces the element at Index with I, which is passed through its Standard_Transient handle.
  /// </summary>
  public void SetValue(int Index, ShapeAnalysis_FreeBoundData I) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a fresh wrapper around the returned pointer, even when the same Index is
  /// requested twice.
  /// </summary>
  public ShapeAnalysis_FreeBoundData ChangeValue(int Index) {
    ShapeAnalysis_FreeBoundData ret = new ShapeAnalysis_FreeBoundData(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Like Clear, neither Remove overload checks for a pending native exception after the call.
  /// </summary>
  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_SequenceOfFreeBounds_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
