/*
 * Owns or borrows a native array object through a HandleRef; when it owns it, Dispose or the
 * finalizer deletes it once, and when it borrows it, it can hold a parent object.
 */
namespace StepRepr {

using System;
using System.Runtime.InteropServices;

public class StepRepr_Array1OfRepresentationItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only when the wrapper does not own its pointer, keeping the parent reachable while this
  /// object lives.
  /// </summary>
  protected object swigParent;

  internal StepRepr_Array1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepRepr_Array1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepRepr_Array1OfRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepRepr_Array1OfRepresentationItem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepRepr_Array1OfRepresentationItem(swigCPtr);
        }
        // Zeroed even when the pointer was not owned, so later calls skip the delete branch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
