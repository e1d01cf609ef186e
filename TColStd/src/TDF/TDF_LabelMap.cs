/*
 * Wraps a native map derived from the base map class and keeps two pointers: the base receives the
 * upcast pointer, and this class keeps the original. Disposal deletes through this class's native
 * delete, then runs the base Dispose.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;

public class TDF_LabelMap : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  internal TDF_LabelMap(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TDF_LabelMap(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_LabelMap_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TDF_LabelMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelMap() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag first means the base Dispose finds it already false.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_LabelMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
