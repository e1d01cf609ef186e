/*
 * Wraps a native copy of shape S. The constructor creates a native object that this wrapper owns
 * and rethrows any pending native exception. The copied shape is read through the inherited
 * Shape(), and disposal passes through ModifyShape and MakeShape down to Command.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Copy : BRepBuilderAPI_ModifyShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_Copy(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Copy_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_Copy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Copy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is dropped before this delete, so none of the three base Dispose methods
          // frees the object again.
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Copy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// S is sent by handle, and a null S becomes a zero pointer.
  /// </summary>
  public BRepBuilderAPI_Copy(TopoDS.TopoDS_Shape S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Copy(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
