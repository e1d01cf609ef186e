/*
 * Manages the lifetime of a native vertex pointer. A wrapper built as owner deletes the native
 * object on Dispose or when finalized, while a borrowed one only forgets the pointer.
 */
namespace Graphic3d {

using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vertex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Graphic3d_Vertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Graphic3d_Vertex(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps a reference to its parent, so the parent object stays reachable for
    // as long as this wrapper lives.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Graphic3d_Vertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Vertex() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete and the handle is zeroed afterwards, so
      // repeat calls, including the finalizer's, skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
