/*
 * Wraps a native map built on the base map class. The base is constructed with the upcast pointer
 * while this class keeps the original, so each level passes its own pointer to native calls.
 * Dispose deletes through this class's native delete before the base Dispose runs.
 */
namespace TopTools {

using System;
using System.Runtime.InteropServices;

public class TopTools_DataMapOfShapeShape : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  internal TopTools_DataMapOfShapeShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopTools_DataMapOfShapeShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopTools_DataMapOfShapeShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_DataMapOfShapeShape() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after this level's handle has already been zeroed.
      base.Dispose();
    }
  }

}

}
