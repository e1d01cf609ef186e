/*
 * Builds a topological face, either from an unbounded plane or from a wire that gives its
 * boundary. Both constructors create a native builder that this wrapper owns and rethrow any
 * pending native exception. Face() returns the result as a new owning TopoDS_Face. The inherited
 * Shape() and IsDone() reach the same native builder through the base pointers.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeFace : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeFace(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeFace() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Face on the plane P, with no boundary wire.
  /// </summary>
  public BRepBuilderAPI_MakeFace(gp.gp_Pln P) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_0(gp.gp_Pln.getCPtr(P)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Face bounded by the wire W. The wire's geometry decides the surface, so the wire must be
  /// closed for a proper face.
  /// </summary>
  public BRepBuilderAPI_MakeFace(TopoDS.TopoDS_Wire W) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeFace__SWIG_1(TopoDS.TopoDS_Wire.getCPtr(W)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a fresh owning wrapper.
  /// </summary>
  public TopoDS.TopoDS_Face Face() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeFace_Face(swigCPtr), true);
    return ret;
  }

}

}
