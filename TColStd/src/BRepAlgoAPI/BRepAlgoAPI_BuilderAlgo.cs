/*
 * Middle wrapper in the algorithm chain between BooleanOperation and Algo. It adds no operations,
 * only its own native pointer and dispose step. Disposal runs from the most-derived class down:
 * each level deletes only if the shared ownership flag is still set, then clears its handle and
 * calls its base.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;

public class BRepAlgoAPI_BuilderAlgo : BRepAlgoAPI_Algo {
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_BuilderAlgo(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_BuilderAlgo(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BuilderAlgo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepAlgoAPI_BuilderAlgo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAlgoAPI_BuilderAlgo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleting through this class's entry point pairs the call with the pointer this class
          // stored.
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_BuilderAlgo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


}

}
