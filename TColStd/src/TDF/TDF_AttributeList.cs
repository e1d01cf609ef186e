/*
 * Wraps a native list of attributes and manages its lifetime through IDisposable. The native
 * pointer lives in swigCPtr. Dispose frees it only when swigCMemOwn is set, and the finalizer
 * calls the same Dispose. Elements, other lists and iterators cross into native code as pointers
 * taken through getCPtr. Calls that take object arguments check SWIGPendingException afterwards
 * and rethrow any native error as a managed exception; the argument-free calls such as Extent,
 * Clear, First, Last and RemoveFirst do not.
 */
namespace TDF {
using System;
using System.Runtime.InteropServices;

public class TDF_AttributeList : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; Dispose sets it to false before the
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owner of borrowed memory, so that the owner stays reachable for as
  /// long as this wrapper does.
  /// </summary>
  protected object swigParent;

  internal TDF_AttributeList(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

internal TDF_AttributeList(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A parent is stored only for borrowed memory; when cMemoryOwn is true, Parent is ignored and
    // no parent is kept.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TDF_AttributeList obj) {
    // A null list yields a zero handle, so a null argument reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_AttributeList() {
    // Shares Dispose with explicit disposal; after an explicit Dispose, SuppressFinalize keeps
    // this finalizer from running.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the list is already disposed, so a second call skips the delete and
      // only suppresses finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeList(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later native call through this
        // object passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TDF_AttributeList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending check runs after the chained constructor has stored the returned pointer as owned,
  /// so on a native error the exception leaves the constructor after that pointer was wrapped.
  /// </summary>
  public TDF_AttributeList(TDF_AttributeList Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeList__SWIG_1(TDF_AttributeList.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Assign(TDF_AttributeList Other) {
    // Only the native pointer of Other is passed; the C# variable is not touched.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Assign(swigCPtr, TDF_AttributeList.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_IsEmpty(swigCPtr);
    return ret;
  }

  public void Prepend(TDF_Attribute I) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIt is passed by ref, but only its native pointer goes to native code. The C# variable is
  /// never reassigned here, so any change lands on the native iterator it wraps; the other ref
  /// parameters in this class work the same way.
  /// </summary>
  public void Prepend(TDF_Attribute I, ref TDF_ListIteratorOfAttributeList theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfAttributeList.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref TDF_AttributeList Other) {
    // Other is passed as a native pointer, and the ref variable itself is left pointing at the
    // same wrapper.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Prepend__SWIG_2(swigCPtr, TDF_AttributeList.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TDF_Attribute I) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TDF_Attribute I, ref TDF_ListIteratorOfAttributeList theIt) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfAttributeList.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref TDF_AttributeList Other) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Append__SWIG_2(swigCPtr, TDF_AttributeList.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Attribute First() {
    // Each call returns a new owning wrapper, with no SWIGPendingException check; Last behaves the
    // same way.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_First(swigCPtr), true);
    return ret;
  }

  public TDF_Attribute Last() {
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Last(swigCPtr), true);
    return ret;
  }

  public void RemoveFirst() {
    // No pending-exception check follows, so a native error here does not surface as a managed
    // exception from this method.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_RemoveFirst(swigCPtr);
  }

  public void Remove(ref TDF_ListIteratorOfAttributeList It) {
    // The iterator is identified to native code only by its pointer; the C# It variable keeps the
    // same wrapper after the call.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_Remove(swigCPtr, TDF_ListIteratorOfAttributeList.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(TDF_Attribute I, ref TDF_ListIteratorOfAttributeList It) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertBefore__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfAttributeList.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref TDF_AttributeList Other, ref TDF_ListIteratorOfAttributeList It) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertBefore__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(Other), TDF_ListIteratorOfAttributeList.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(TDF_Attribute I, ref TDF_ListIteratorOfAttributeList It) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertAfter__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfAttributeList.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref TDF_AttributeList Other, ref TDF_ListIteratorOfAttributeList It) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeList_InsertAfter__SWIG_1(swigCPtr, TDF_AttributeList.getCPtr(Other), TDF_ListIteratorOfAttributeList.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
