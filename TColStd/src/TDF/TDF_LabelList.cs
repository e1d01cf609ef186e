/*
 * Wraps a native list of labels and forwards every operation through OCCwrapCSharpPINVOKE. Lists
 * made by the public constructors own their native storage and delete it on Dispose or
 * finalization. First and Last lend labels tied to this list through a parent reference. The
 * iterator overloads take a TDF_ListIteratorOfLabelList to mark the position for insertion or
 * removal. Operations that take objects check for a pending native exception and rethrow it.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TDF_LabelList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /* wrapper for pointer/reference part */
  protected object swigParent;
  /// <summary>
  /// Unlike TDF_Label, this constructor stores no parent, even when it owns the list.
  /// </summary>
  internal TDF_LabelList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for a borrowed list, so the object holding the native list stays reachable
  /// as long as this wrapper is.
  /// </summary>
  internal TDF_LabelList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TDF_LabelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelList() {
    Dispose();
  }

  /// <summary>
  /// Deletion happens at most once: the owning flag is cleared first and the handle zeroed, so
  /// repeated calls from user code and the finalizer do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_LabelList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TDF_LabelList() : this(OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_0(), true) {
  }

  /// <summary>
  /// The native copy runs in the constructor chain, so the pending-exception check can only run
  /// afterwards, in the body.
  /// </summary>
  public TDF_LabelList(TDF_LabelList Other) : this(OCCwrapCSharpPINVOKE.new_TDF_LabelList__SWIG_1(TDF_LabelList.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(TDF_LabelList Other) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Assign(swigCPtr, TDF_LabelList.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Extent and IsEmpty pass no object arguments and so skip the pending-exception check.
  /// </summary>
  public int Extent() {
    int ret = OCCwrapCSharpPINVOKE.TDF_LabelList_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_LabelList_IsEmpty(swigCPtr);
    return ret;
  }

  public void Prepend(TDF_Label I) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend__SWIG_0(swigCPtr, TDF_Label.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIt is ref only on the managed side: just its handle is passed, and the caller's variable is
  /// never reassigned here.
  /// </summary>
  public void Prepend(TDF_Label I, ref TDF_ListIteratorOfLabelList theIt) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend__SWIG_1(swigCPtr, TDF_Label.getCPtr(I), TDF_ListIteratorOfLabelList.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is passed by handle; this method never writes the ref parameter, so the caller keeps the
  /// same wrapper.
  /// </summary>
  public void Prepend(ref TDF_LabelList Other) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Prepend__SWIG_2(swigCPtr, TDF_LabelList.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TDF_Label I) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_0(swigCPtr, TDF_Label.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TDF_Label I, ref TDF_ListIteratorOfLabelList theIt) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_1(swigCPtr, TDF_Label.getCPtr(I), TDF_ListIteratorOfLabelList.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref TDF_LabelList Other) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Append__SWIG_2(swigCPtr, TDF_LabelList.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned label is borrowed: it is not owned, and this list is its parent, so the list
  /// wrapper stays reachable while the label is. Use AsCopy on the CRef for an owning copy.
  /// </summary>
  public TDF_Label.CRef First() {
    TDF_Label ret2 = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_LabelList_First(swigCPtr), false, this);
    return new TDF_Label.CRef(ret2);
  }

  public TDF_Label.CRef Last() {
    TDF_Label ret2 = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_LabelList_Last(swigCPtr), false, this);
    return new TDF_Label.CRef(ret2);
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.TDF_LabelList_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Only the iterator's handle is passed; the ref variable is not reassigned on the managed side.
  /// </summary>
  public void Remove(ref TDF_ListIteratorOfLabelList It) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_Remove(swigCPtr, TDF_ListIteratorOfLabelList.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts a single label at the iterator's position; both arguments go as handles, and the ref
  /// variable is left unchanged.
  /// </summary>
  public void InsertBefore(TDF_Label I, ref TDF_ListIteratorOfLabelList It) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_InsertBefore__SWIG_0(swigCPtr, TDF_Label.getCPtr(I), TDF_ListIteratorOfLabelList.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts the whole Other list through its handle; neither ref parameter is written in this
  /// method.
  /// </summary>
  public void InsertBefore(ref TDF_LabelList Other, ref TDF_ListIteratorOfLabelList It) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_InsertBefore__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(Other), TDF_ListIteratorOfLabelList.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors InsertBefore on the other side of the iterator's position, with the same handle
  /// passing.
  /// </summary>
  public void InsertAfter(TDF_Label I, ref TDF_ListIteratorOfLabelList It) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_InsertAfter__SWIG_0(swigCPtr, TDF_Label.getCPtr(I), TDF_ListIteratorOfLabelList.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref TDF_LabelList Other, ref TDF_ListIteratorOfLabelList It) {
    OCCwrapCSharpPINVOKE.TDF_LabelList_InsertAfter__SWIG_1(swigCPtr, TDF_LabelList.getCPtr(Other), TDF_ListIteratorOfLabelList.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
