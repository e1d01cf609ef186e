/*
 * Wraps a native wire shape. Construction and disposal follow the same upcast-and-own pattern as
 * the other shape wrappers.
 */
namespace TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_Wire : TopoDS_Shape {
  private HandleRef swigCPtr;

  internal TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_Wire(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Wire_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of failing in
  /// managed code.
  /// </summary>
  internal static new HandleRef getCPtr(TopoDS_Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Wire() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Wire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from running it
      // again.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


}

}
