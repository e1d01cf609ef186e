/*
 * Holds a HandleRef to a native array object with a flag saying whether this wrapper must delete
 * it; Dispose, also run by the finalizer, frees it at most once under a lock.
 */
namespace StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_Array1OfConnectedEdgeSet : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before the delete.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal StepShape_Array1OfConnectedEdgeSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Borrowed pointers record Parent; owned ones ignore it.
  /// </summary>
  internal StepShape_Array1OfConnectedEdgeSet(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepShape_Array1OfConnectedEdgeSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfConnectedEdgeSet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfConnectedEdgeSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
