/*
 * Wraps a native linked list of filters behind a disposable managed class. Construction, copy,
 * size queries, insertion, removal and access all forward to native entry points through swigCPtr.
 * Position-based edits take a SelectMgr_ListIteratorOfListOfFilter whose native pointer marks the
 * place in the list. Calls that pass object arguments check for a recorded native exception and
 * rethrow it. Disposal and finalization follow the same ownership rule as the iterator wrapper:
 * the native list is deleted only if this wrapper owns it.
 */
namespace SelectMgr {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class SelectMgr_ListOfFilter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the parent only when this wrapper does not own the native list, so the parent's memory
  /// cannot be collected while this view is in use.
  /// </summary>
  protected object swigParent;  // keep reference to parent to prevent premature garbage collection.

  internal SelectMgr_ListOfFilter(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal SelectMgr_ListOfFilter(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(SelectMgr_ListOfFilter obj) {
    // A null list maps to a zero handle, so passing null to Assign or the merging overloads hands
    // the native side a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_ListOfFilter() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before the native delete makes repeated Dispose calls, including the
      // one from the finalizer, free the list at most once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_SelectMgr_ListOfFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SelectMgr_ListOfFilter() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native list from Other's native pointer.
  /// </summary>
  public SelectMgr_ListOfFilter(SelectMgr_ListOfFilter Other) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_ListOfFilter__SWIG_1(SelectMgr_ListOfFilter.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assign passes both native pointers to the native assignment.
  /// </summary>
  public void Assign(SelectMgr_ListOfFilter Other) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Assign(swigCPtr, SelectMgr_ListOfFilter.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Clear(swigCPtr);
  }

  /// <summary>
  /// Extent and IsEmpty are read natively on each call, so they reflect edits made through any
  /// wrapper sharing this native list.
  /// </summary>
  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_IsEmpty(swigCPtr);
    return ret;
  }

  public void Prepend(SelectMgr_Filter I) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The iterator is passed by ref, but only its native pointer crosses the boundary, so the
  /// managed reference itself is never replaced; any repositioning happens inside the native
  /// iterator.
  /// </summary>
  public void Prepend(SelectMgr_Filter I, ref SelectMgr_ListIteratorOfListOfFilter theIt) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), SelectMgr_ListIteratorOfListOfFilter.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Merges Other into the front of this list; the ref only lets the native call reach Other's
  /// pointer, and the managed variable still refers to the same wrapper afterwards.
  /// </summary>
  public void Prepend(ref SelectMgr_ListOfFilter Other) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Prepend__SWIG_2(swigCPtr, SelectMgr_ListOfFilter.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(SelectMgr_Filter I) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(SelectMgr_Filter I, ref SelectMgr_ListIteratorOfListOfFilter theIt) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), SelectMgr_ListIteratorOfListOfFilter.getCPtr(theIt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Merges Other onto the end of this list natively; check Other's Extent afterwards rather than
  /// assuming what it still holds.
  /// </summary>
  public void Append(ref SelectMgr_ListOfFilter Other) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Append__SWIG_2(swigCPtr, SelectMgr_ListOfFilter.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_Filter First() {
    // First and Last each return a new owning wrapper, so on an empty list the result depends on
    // the native call.
    SelectMgr_Filter ret = new SelectMgr_Filter(OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_First(swigCPtr), true);
    return ret;
  }

  public SelectMgr_Filter Last() {
    SelectMgr_Filter ret = new SelectMgr_Filter(OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Last(swigCPtr), true);
    return ret;
  }

  public void RemoveFirst() {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// Remove acts at the iterator's current position, so the iterator must have come from this list
  /// and still point inside it.
  /// </summary>
  public void Remove(ref SelectMgr_ListIteratorOfListOfFilter It) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_Remove(swigCPtr, SelectMgr_ListIteratorOfListOfFilter.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(SelectMgr_Filter I, ref SelectMgr_ListIteratorOfListOfFilter It) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertBefore__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), SelectMgr_ListIteratorOfListOfFilter.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref SelectMgr_ListOfFilter Other, ref SelectMgr_ListIteratorOfListOfFilter It) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertBefore__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(Other), SelectMgr_ListIteratorOfListOfFilter.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(SelectMgr_Filter I, ref SelectMgr_ListIteratorOfListOfFilter It) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertAfter__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), SelectMgr_ListIteratorOfListOfFilter.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertAfter with a list splices Other in after the iterator's item, working on native pointers
  /// just as the single-item overload does.
  /// </summary>
  public void InsertAfter(ref SelectMgr_ListOfFilter Other, ref SelectMgr_ListIteratorOfListOfFilter It) {
    OCCwrapCSharpPINVOKE.SelectMgr_ListOfFilter_InsertAfter__SWIG_1(swigCPtr, SelectMgr_ListOfFilter.getCPtr(Other), SelectMgr_ListIteratorOfListOfFilter.getCPtr(It));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
