/*
 * Holds a native list iterator pointer together with an ownership flag. The pointer is deleted at
 * most once, either by Dispose or by the finalizer that calls it.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_ListIteratorOfListOfMsg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Message_ListIteratorOfListOfMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Message_ListIteratorOfListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Message_ListIteratorOfListOfMsg obj) {
    // A null wrapper yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ListIteratorOfListOfMsg() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises concurrent Dispose calls, so two threads cannot both pass
    // the ownership check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListIteratorOfListOfMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
