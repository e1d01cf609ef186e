/*
 * Wraps a native list of Standard.Standard_Transient objects using the same ownership scheme as
 * the integer list: swigCPtr holds the native pointer, swigCMemOwn decides whether Dispose frees
 * it, and swigParent keeps an owner reachable for non-owning wrappers. Elements cross the boundary
 * only as handles: inserting methods pass each element's handle from Standard_Transient.getCPtr,
 * and First and Last build new wrappers around pointers returned by the native side. Each method
 * that passes a handle besides the list's own checks SWIGPendingException afterwards and rethrows
 * it, while Extent, Clear, IsEmpty, RemoveFirst, First and Last do not.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_ListOfTransient : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each native call, so the finalizer cannot
  /// delete the list during one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared inside Dispose before the native delete, so the list is deleted at most once even if
  /// Dispose runs again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Assigned only when the wrapper does not own its pointer, keeping the object that does own it
  /// from being collected first.
  /// </summary>
  protected object swigParent;

  internal TColStd_ListOfTransient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is ignored for owning wrappers; only a non-owning one needs an owner kept reachable.
  /// </summary>
  internal TColStd_ListOfTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TColStd_ListOfTransient obj) {
    // Null becomes a zero handle, so passing a null list reaches the native side as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer route into Dispose; after an explicit Dispose the handle is zero and
  /// SuppressFinalize has already been called, so this normally does not run.
  /// </summary>
  ~TColStd_ListOfTransient() {
    Dispose();
  }

  /// <summary>
  /// Under the lock the flag is cleared before delete and the handle zeroed afterwards, so any
  /// later call, including from the finalizer, finds nothing left to free.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListOfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// New native list owned by this wrapper.
  /// </summary>
  public TColStd_ListOfTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check follows the chained constructor, so an owning wrapper already exists if it
  /// throws.
  /// </summary>
  public TColStd_ListOfTransient(TColStd_ListOfTransient Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListOfTransient__SWIG_1(TColStd_ListOfTransient.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(TColStd_ListOfTransient Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Assign(swigCPtr, TColStd_ListOfTransient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Here the element travels as a handle, and as in every handle-passing call in this class, a
  /// pending exception is checked afterwards; a null element becomes a zero handle.
  /// </summary>
  public void Prepend(Standard.Standard_Transient I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Standard.Standard_Transient I, TColStd_ListIteratorOfListOfTransient theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TColStd_ListIteratorOfListOfTransient.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is passed by ref, but only its handle is used, and the caller's variable is not
  /// reassigned.
  /// </summary>
  public void Prepend(ref TColStd_ListOfTransient Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Prepend__SWIG_2(swigCPtr, TColStd_ListOfTransient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Standard.Standard_Transient I) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Standard.Standard_Transient I, TColStd_ListIteratorOfListOfTransient theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TColStd_ListIteratorOfListOfTransient.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref TColStd_ListOfTransient Other) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Append__SWIG_2(swigCPtr, TColStd_ListOfTransient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new Standard_Transient constructed with the
  /// ownership flag true, so two calls give two separate wrappers; nothing is cached on the list.
  /// </summary>
  public Standard.Standard_Transient First() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_First(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Built the same way as First, from the pointer returned by the native Last call.
  /// </summary>
  public Standard.Standard_Transient Last() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Last(swigCPtr), true);
    return ret;
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_RemoveFirst(swigCPtr);
  }

  /// <summary>
  /// The iterator's handle chooses the position the native call works on; a null iterator arrives
  /// as a zero handle.
  /// </summary>
  public void Remove(TColStd_ListIteratorOfListOfTransient It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_Remove(swigCPtr, TColStd_ListIteratorOfListOfTransient.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the element and the iterator pass as handles, and any pending native exception is
  /// rethrown after the call.
  /// </summary>
  public void InsertBefore(Standard.Standard_Transient I, TColStd_ListIteratorOfListOfTransient It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertBefore__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TColStd_ListIteratorOfListOfTransient.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref TColStd_ListOfTransient Other, TColStd_ListIteratorOfListOfTransient It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertBefore__SWIG_1(swigCPtr, TColStd_ListOfTransient.getCPtr(Other), TColStd_ListIteratorOfListOfTransient.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(Standard.Standard_Transient I, TColStd_ListIteratorOfListOfTransient It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertAfter__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TColStd_ListIteratorOfListOfTransient.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref TColStd_ListOfTransient Other, TColStd_ListIteratorOfListOfTransient It) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListOfTransient_InsertAfter__SWIG_1(swigCPtr, TColStd_ListOfTransient.getCPtr(Other), TColStd_ListIteratorOfListOfTransient.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
