/*
 * Wraps a native revolution builder made from a shape and a gp_Ax1 axis. One overload takes a
 * double and the other takes a bool copy flag, and each calls its own native entry point. The
 * wrapper owns the new object, and Dispose releases this level before calling
 * BRepPrimAPI_MakeSweep.
 */
namespace BRepPrimAPI {

using System;
using System.Runtime.InteropServices;

public class BRepPrimAPI_MakeRevol : BRepPrimAPI_MakeSweep {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while swigCPtr keeps the revolution-level pointer for this
  /// class's own delete call.
  /// </summary>
  internal BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepPrimAPI_MakeRevol(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepPrimAPI_MakeRevol_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepPrimAPI_MakeRevol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepPrimAPI_MakeRevol() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrimAPI_MakeRevol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A call with 360.0, or with an int such as 1, binds here because int converts implicitly to
  /// double but never to bool; only a bool argument such as true selects the overload below.
  /// </summary>
  public BRepPrimAPI_MakeRevol(TopoDS.TopoDS_Shape S, gp.gp_Ax1 A, double D) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), gp.gp_Ax1.getCPtr(A), D), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the second native entry point; a pending native exception is rethrown, as in the double
  /// overload.
  /// </summary>
  public BRepPrimAPI_MakeRevol(TopoDS.TopoDS_Shape S, gp.gp_Ax1 A, bool Copy) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepPrimAPI_MakeRevol__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), gp.gp_Ax1.getCPtr(A), Copy), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
