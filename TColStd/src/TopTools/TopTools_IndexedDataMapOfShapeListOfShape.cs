/*
 * Wraps a native map on top of the base map class and keeps two handles: the base receives the
 * upcast pointer, and this class keeps the original for its own native calls. Disposal deletes
 * through this class's native delete when the wrapper owns the object, then hands over to the
 * base.
 */
namespace TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_IndexedDataMapOfShapeListOfShape : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  internal TopTools_IndexedDataMapOfShapeListOfShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedDataMapOfShapeListOfShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopTools_IndexedDataMapOfShapeListOfShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_IndexedDataMapOfShapeListOfShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopTools_IndexedDataMapOfShapeListOfShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_IndexedDataMapOfShapeListOfShape() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base's protected flag, shared by both levels; it is cleared here
        // before the base Dispose reads it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_IndexedDataMapOfShapeListOfShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
