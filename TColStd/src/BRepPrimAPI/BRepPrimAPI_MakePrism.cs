/*
 * Wraps a native prism builder made from a shape, a vector and a copy flag. The constructor
 * creates and owns the native object. The class sits under BRepPrimAPI_MakeSweep, which holds its
 * own upcast handle, so Dispose releases this level first and then calls the base.
 */
namespace BRepPrimAPI {

using System;
using System.Runtime.InteropServices;

public class BRepPrimAPI_MakePrism : BRepPrimAPI_MakeSweep {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast by the native layer; swigCPtr keeps the original prism
  /// pointer.
  /// </summary>
  internal BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepPrimAPI_MakePrism(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakePrism_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepPrimAPI_MakePrism obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakePrism() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the base, which owns this field, sees the
          // object as released.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakePrism(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepPrimAPI_MakePrism(TopoDS.TopoDS_Shape S, gp.gp_Vec V, bool Copy) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakePrism(TopoDS.TopoDS_Shape.getCPtr(S), gp.gp_Vec.getCPtr(V), Copy), true) {
    // An exception recorded by the native constructor is rethrown here instead of returning a
    // wrapper.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
