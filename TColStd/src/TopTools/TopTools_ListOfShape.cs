/*
 * Holds a native list of shapes behind a HandleRef, and deletes it on Dispose or finalization only
 * when this wrapper owns it.
 */
namespace TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_ListOfShape : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopTools_ListOfShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopTools_ListOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed list keeps a reference to its parent, so the parent stays reachable and is not
    // collected first.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopTools_ListOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_ListOfShape() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The handle is zeroed afterwards, so repeated Dispose calls, including the finalizer's, do
      // nothing native.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_ListOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
