/*
 * Builds a topological vertex at a point. The constructor creates a native builder that this
 * wrapper owns and rethrows any pending native exception. Vertex() returns the vertex as a new
 * owning TopoDS_Vertex, and Shape() from MakeShape gives the same result as a general shape.
 * Dispose frees only this class's native builder, then defers to the base classes.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeVertex : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeVertex(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeVertex() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// P is read by handle, so a null point becomes a zero pointer.
  /// </summary>
  public BRepBuilderAPI_MakeVertex(gp.gp_Pnt P) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeVertex(gp.gp_Pnt.getCPtr(P)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call creates a new owning wrapper around the native vertex.
  /// </summary>
  public TopoDS.TopoDS_Vertex Vertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeVertex_Vertex(swigCPtr), true);
    return ret;
  }

}

}
