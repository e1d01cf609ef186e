/*
 * Owns or borrows a native list object and releases it on Dispose or finalization. No list
 * operations are exposed at this level, only construction from a pointer and getCPtr for passing
 * it back to native calls.
 */
namespace ChFiDS {

using System;
using System.Runtime.InteropServices;

public class ChFiDS_ListOfHElSpine : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the native list; a borrowed one just drops its handle.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal ChFiDS_ListOfHElSpine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFiDS_ListOfHElSpine(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Keeps the owner alive while this borrowed list is in use.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(ChFiDS_ListOfHElSpine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChFiDS_ListOfHElSpine() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_ListOfHElSpine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
