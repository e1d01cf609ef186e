/*
 * Wraps a native indexed map of shapes as a TCollection_BasicMap subclass. The base receives the
 * upcast pointer, while this class keeps the original pointer for its own native calls. Dispose
 * deletes the native object through that pointer when this wrapper owns it, then hands off to the
 * base.
 */
namespace TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_IndexedMapOfShape : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  internal TopTools_IndexedMapOfShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopTools_IndexedMapOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedMapOfShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopTools_IndexedMapOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_IndexedMapOfShape() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag before base.Dispose runs means the base finds it already false.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_IndexedMapOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
