/*
 * Wraps a native integer list in a managed class: each instance holds a native pointer in
 * swigCPtr, and every public method forwards that pointer and its arguments to a matching static
 * function on SWIG.OCCwrapCSharpPINVOKE. swigCMemOwn decides whether Dispose, called directly or
 * from the finalizer, frees the native list; a non-owning wrapper can keep a parent object
 * reachable through swigParent. Methods that also pass another wrapper's handle, such as a list or
 * iterator, check for a pending native exception afterwards and rethrow it in C#.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_ListOfInteger : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected, and its
  /// finalizer cannot free the list, while a native call using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping the owning object, and the native memory it manages,
  /// reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  internal TColStd_ListOfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false, since an owning wrapper has no owner to
  /// keep alive.
  /// </summary>
  internal TColStd_ListOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TColStd_ListOfInteger obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of C# throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers never disposed explicitly; if Dispose already ran, the handle is zero and this
  /// call does nothing more.
  /// </summary>
  ~TColStd_ListOfInteger() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls on one instance. The owner flag is cleared before the native
  /// delete and the handle is then zeroed, so a second call skips both steps, and SuppressFinalize
  /// keeps the finalizer from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native list and wraps it as owner, so Dispose or the finalizer deletes it.
  /// </summary>
  public TColStd_ListOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor, so if it throws, an owning
  /// wrapper already exists and is left for the finalizer to release.
  /// </summary>
  public TColStd_ListOfInteger(TColStd_ListOfInteger Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfInteger__SWIG_1(TColStd_ListOfInteger.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on the existing native list in place; no new wrapper is created and ownership is
  /// unchanged.
  /// </summary>
  public void Assign(TColStd_ListOfInteger Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Assign(swigCPtr, TColStd_ListOfInteger.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Value-only calls like this pass just the list handle and the int, with no pending-exception
  /// check.
  /// </summary>
  public void Prepend(int I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend__SWIG_0(swigCPtr, I);
  }

  public void Prepend(int I, TColStd_ListIteratorOfListOfInteger theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend__SWIG_1(swigCPtr, I, TColStd_ListIteratorOfListOfInteger.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is taken by ref, but only its handle is read; the caller's variable still refers to the
  /// same wrapper afterwards.
  /// </summary>
  public void Prepend(ref TColStd_ListOfInteger Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Prepend__SWIG_2(swigCPtr, TColStd_ListOfInteger.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(int I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_0(swigCPtr, I);
  }

  public void Append(int I, TColStd_ListIteratorOfListOfInteger theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_1(swigCPtr, I, TColStd_ListIteratorOfListOfInteger.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref TColStd_ListOfInteger Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Append__SWIG_2(swigCPtr, TColStd_ListOfInteger.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int First() {
    // The native int is returned directly, without a pending-exception check.
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_First(swigCPtr);
  }

  public int Last() {
    return SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Last(swigCPtr);
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Passes the iterator's handle, so the native call acts on whatever position that iterator
  /// holds; a null iterator becomes a zero handle.
  /// </summary>
  public void Remove(TColStd_ListIteratorOfListOfInteger It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_Remove(swigCPtr, TColStd_ListIteratorOfListOfInteger.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int I, TColStd_ListIteratorOfListOfInteger It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertBefore__SWIG_0(swigCPtr, I, TColStd_ListIteratorOfListOfInteger.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref TColStd_ListOfInteger Other, TColStd_ListIteratorOfListOfInteger It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(Other), TColStd_ListIteratorOfListOfInteger.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int I, TColStd_ListIteratorOfListOfInteger It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertAfter__SWIG_0(swigCPtr, I, TColStd_ListIteratorOfListOfInteger.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref TColStd_ListOfInteger Other, TColStd_ListIteratorOfListOfInteger It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfInteger_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfInteger.getCPtr(Other), TColStd_ListIteratorOfListOfInteger.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
