/*
 * Represents a native iterator pointer with an ownership flag. Dispose and the finalizer share one
 * path, which deletes the native object for owners, clears the handle and suppresses finalization.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_ListIteratorOfLabelList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TDF_ListIteratorOfLabelList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TDF_ListIteratorOfLabelList(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TDF_ListIteratorOfLabelList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_ListIteratorOfLabelList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks an already disposed wrapper, so repeated Dispose calls, and the
      // finalizer after a Dispose, do nothing native.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_ListIteratorOfLabelList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
