/*
 * Wraps a native adaptor that presents a topological edge as a 3D curve. Building one from an edge
 * allocates a native adaptor that this wrapper owns, and any pending native exception is rethrown.
 * Curve() returns the underlying geometric curve adaptor as a new owning wrapper. Dispose frees
 * the native object only while this wrapper still owns it.
 */
namespace BRepAdaptor {

using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_Curve : Adaptor3d.Adaptor3d_Curve {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Adaptor3d base receives the upcast pointer. swigCPtr keeps the original pointer for calls
  /// made from this class.
  /// </summary>
  internal BRepAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so callers can pass a missing object to native code
  /// without a null check.
  /// </summary>
  internal static new HandleRef getCPtr(BRepAdaptor_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAdaptor_Curve() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepAdaptor_Curve(TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Curve(TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor.GeomAdaptor_Curve Curve() {
    GeomAdaptor.GeomAdaptor_Curve ret = new GeomAdaptor.GeomAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Curve_Curve(swigCPtr), true);
    return ret;
  }

}

}
