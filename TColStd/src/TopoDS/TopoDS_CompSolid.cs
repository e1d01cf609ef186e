/*
 * Wraps a native compsolid as a TopoDS_Shape subclass. The base gets the upcast pointer, while
 * this class keeps the original pointer and deletes through it on Dispose when it owns the object.
 */
namespace TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_CompSolid : TopoDS_Shape {
  private HandleRef swigCPtr;

  internal TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_CompSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_CompSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TopoDS_CompSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_CompSolid() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared first, which makes TopoDS_Shape.Dispose skip its
        // own delete, so the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_CompSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
