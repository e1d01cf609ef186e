/*
 * Owns or borrows one native iterator and releases it at most once, from Dispose or the finalizer;
 * it exposes no iteration members.
 */
namespace SelectBasics {

using System;
using System.Runtime.InteropServices;

public class SelectBasics_ListIteratorOfListOfBox2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal SelectBasics_ListIteratorOfListOfBox2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal SelectBasics_ListIteratorOfListOfBox2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowing proxy keeps Parent referenced, so the garbage collector cannot collect Parent
    // while this proxy is alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(SelectBasics_ListIteratorOfListOfBox2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectBasics_ListIteratorOfListOfBox2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so a repeated or concurrent Dispose under the
          // lock never deletes twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectBasics_ListIteratorOfListOfBox2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
