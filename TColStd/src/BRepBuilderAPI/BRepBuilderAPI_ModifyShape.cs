/*
 * Middle wrapper for builders that modify an existing shape, such as Copy. It adds no operations,
 * only its own native pointer and a dispose step. When a Copy is disposed, Copy deletes first and
 * this Dispose only zeroes its handle before passing on to MakeShape.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_ModifyShape : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_ModifyShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_ModifyShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_ModifyShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_ModifyShape() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when this wrapper owns a native ModifyShape of its own. Derived classes
          // have already cleared the flag.
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_ModifyShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


}

}
