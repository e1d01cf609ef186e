/*
 * Owns or borrows a native list of BRepCheck_Status values through a HandleRef and forwards list
 * operations to OCCwrapCSharpPINVOKE. Lifetime is tracked by swigCMemOwn: only an owning wrapper
 * deletes the native list. Dispose, whether called directly or from the finalizer, clears the
 * handle so later calls find it zero. Iterator-based insert and remove take a
 * BRepCheck_ListIteratorOfListOfStatus as its native pointer. Like the calls taking another list,
 * they check for a pending native exception afterwards.
 */
namespace BRepCheck {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepCheck_ListOfStatus : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper reachable during a
  /// native call, so the finalizer cannot free the list mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepCheck_ListOfStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When this wrapper does not own the native list, it keeps Parent referenced so the owning
  /// object stays reachable as long as this view does; an owning wrapper drops Parent.
  /// </summary>
  internal BRepCheck_ListOfStatus(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(BRepCheck_ListOfStatus obj) {
    // A null list maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck_ListOfStatus() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle test turn a second Dispose, or a finalizer run after Dispose,
    // into a no-op; swigCMemOwn is cleared before the delete so the native list is freed only
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepCheck_ListOfStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including an already cleared handle, since nothing is left for the
      // finalizer to do.
      GC.SuppressFinalize(this);
    }
  }

  public BRepCheck_ListOfStatus() : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_0(), true) {
  }

  /// <summary>
  /// Makes a new native list from Other, owned by this wrapper, so the two wrappers are disposed
  /// independently.
  /// </summary>
  public BRepCheck_ListOfStatus(BRepCheck_ListOfStatus Other) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_ListOfStatus__SWIG_1(BRepCheck_ListOfStatus.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(BRepCheck_ListOfStatus Other) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Assign(swigCPtr, BRepCheck_ListOfStatus.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_IsEmpty(swigCPtr);
    return ret;
  }

  public void Prepend(ref BRepCheck_Status I) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend__SWIG_0(swigCPtr, ref I);
  }

  public void Prepend(ref BRepCheck_Status I, ref BRepCheck_ListIteratorOfListOfStatus theIt) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend__SWIG_1(swigCPtr, ref I, BRepCheck_ListIteratorOfListOfStatus.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref BRepCheck_ListOfStatus Other) {
    // Only Other's native pointer is passed; the ref keyword never reassigns the caller's variable
    // here.
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Prepend__SWIG_2(swigCPtr, BRepCheck_ListOfStatus.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref BRepCheck_Status I) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_0(swigCPtr, ref I);
  }

  public void Append(ref BRepCheck_Status I, ref BRepCheck_ListIteratorOfListOfStatus theIt) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_1(swigCPtr, ref I, BRepCheck_ListIteratorOfListOfStatus.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref BRepCheck_ListOfStatus Other) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Append__SWIG_2(swigCPtr, BRepCheck_ListOfStatus.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Status First() {
    // Returns the native value with no pending-exception check afterwards, unlike the calls that
    // take a list or iterator.
    return OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_First(swigCPtr);
  }

  public BRepCheck_Status Last() {
    return OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Last(swigCPtr);
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Identifies the element to remove through the native iterator pointer; the managed iterator
  /// reference itself is not reassigned.
  /// </summary>
  public void Remove(ref BRepCheck_ListIteratorOfListOfStatus It) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_Remove(swigCPtr, BRepCheck_ListIteratorOfListOfStatus.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref BRepCheck_Status I, ref BRepCheck_ListIteratorOfListOfStatus It) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertBefore__SWIG_0(swigCPtr, ref I, BRepCheck_ListIteratorOfListOfStatus.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref BRepCheck_ListOfStatus Other, ref BRepCheck_ListIteratorOfListOfStatus It) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertBefore__SWIG_1(swigCPtr, BRepCheck_ListOfStatus.getCPtr(Other), BRepCheck_ListIteratorOfListOfStatus.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref BRepCheck_Status I, ref BRepCheck_ListIteratorOfListOfStatus It) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertAfter__SWIG_0(swigCPtr, ref I, BRepCheck_ListIteratorOfListOfStatus.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref BRepCheck_ListOfStatus Other, ref BRepCheck_ListIteratorOfListOfStatus It) {
    OCCwrapCSharpPINVOKE.BRepCheck_ListOfStatus_InsertAfter__SWIG_1(swigCPtr, BRepCheck_ListOfStatus.getCPtr(Other), BRepCheck_ListIteratorOfListOfStatus.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
