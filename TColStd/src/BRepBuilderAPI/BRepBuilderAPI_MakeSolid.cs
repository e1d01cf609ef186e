/*
 * Builds a solid from a shell. The constructor creates a native builder that this wrapper owns and
 * rethrows any pending native exception. Solid() returns the result as a new owning TopoDS_Solid,
 * while the inherited Shape() returns it as a general shape. Disposal deletes the builder here and
 * lets MakeShape and Command only clear their handles.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeSolid : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeSolid(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeSolid() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// S is the shell that forms the solid's boundary. A null shell reaches native code as a zero
  /// pointer.
  /// </summary>
  public BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeSolid(TopoDS.TopoDS_Shell.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new owning wrapper around the native solid.
  /// </summary>
  public TopoDS.TopoDS_Solid Solid() {
    TopoDS.TopoDS_Solid ret = new TopoDS.TopoDS_Solid(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeSolid_Solid(swigCPtr), true);
    return ret;
  }

}

}
