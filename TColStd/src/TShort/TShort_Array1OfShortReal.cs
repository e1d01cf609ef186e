/*
 * Holds a native array pointer and its ownership flag, and deletes the native array through a
 * native call once, when an owning wrapper is disposed or finalized.
 */
namespace TShort {

using System;
using System.Runtime.InteropServices;

public class TShort_Array1OfShortReal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TShort_Array1OfShortReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TShort_Array1OfShortReal(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent reference is kept only for borrowed wrappers, so the parent cannot be collected
    // while this wrapper is still reachable.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TShort_Array1OfShortReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TShort_Array1OfShortReal() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TShort_Array1OfShortReal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
