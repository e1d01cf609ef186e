/*
 * Owns or borrows a native array pointer and releases it deterministically. Dispose deletes the
 * native array only when this wrapper owns it and then drops the pointer, and the finalizer falls
 * back to the same path.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

public class HLRBRep_Array1OfEData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal HLRBRep_Array1OfEData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal HLRBRep_Array1OfEData(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed on to native calls.
  /// </summary>
  internal static HandleRef getCPtr(HLRBRep_Array1OfEData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_Array1OfEData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Array1OfEData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after a manual Dispose keeps the finalizer from running the same
      // path again.
      GC.SuppressFinalize(this);
    }
  }

}

}
