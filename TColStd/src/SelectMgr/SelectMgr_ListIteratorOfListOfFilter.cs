/*
 * Wraps a native forward iterator over a filter list behind a disposable managed class. It is
 * built on a list or rebound with Initialize, then stepped with More, Value and Next, and every
 * step calls into native code through swigCPtr. Disposal frees the native iterator only when this
 * wrapper owns it, and the finalizer calls the same Dispose.
 */
namespace SelectMgr {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class SelectMgr_ListIteratorOfListOfFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the parent-taking constructor and only when this wrapper does not own its memory,
  /// so the parent stays reachable as long as this view is alive.
  /// </summary>
  protected object swigParent;  // keep reference to parent to prevent premature garbage collection.

  internal SelectMgr_ListIteratorOfListOfFilter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal SelectMgr_ListIteratorOfListOfFilter(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(SelectMgr_ListIteratorOfListOfFilter obj) {
    // A null wrapper maps to a zero handle rather than throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_ListIteratorOfListOfFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The owned flag is cleared before the native delete, so a second Dispose, or the finalizer
      // after an explicit Dispose, never frees the same object twice; the lock keeps concurrent
      // calls from interleaving.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_SelectMgr_ListIteratorOfListOfFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SelectMgr_ListIteratorOfListOfFilter() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ListIteratorOfListOfFilter__SWIG_0(), true) {
  }

  public SelectMgr_ListIteratorOfListOfFilter(SelectMgr_ListOfFilter L) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ListIteratorOfListOfFilter__SWIG_1(SelectMgr_ListOfFilter.getCPtr(L)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(SelectMgr_ListOfFilter L) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListIteratorOfListOfFilter_Initialize(swigCPtr, SelectMgr_ListOfFilter.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Check More before calling Value, since Value reads the current item natively with no managed
  /// bounds check.
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ListIteratorOfListOfFilter_More(swigCPtr);
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.SelectMgr_ListIteratorOfListOfFilter_Next(swigCPtr);
  }

  public SelectMgr_Filter Value() {
    // Each call wraps the current filter in a new owning wrapper.
    SelectMgr_Filter ret = new SelectMgr_Filter(OCCwrapCSharpPINVOKE.SelectMgr_ListIteratorOfListOfFilter_Value(swigCPtr), true);
    return ret;
  }
}
}
