/*
 * Wraps a native shape-transformation builder so managed code can create it, run it on shapes and
 * release it. Each public constructor creates the native object through SWIG.OCCwrapCSharpPINVOKE
 * and marks this wrapper as its owner. Perform reruns the operation on a new shape using the same
 * native object. This class keeps its own handle, while the base class holds an upcast handle, and
 * Dispose releases this level before calling the base.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Transform : BRepBuilderAPI_ModifyShape {
  /// <summary>
  /// Pointer of this class's own type; HandleRef keeps the wrapper reachable until each native call
  /// using it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, while swigCPtr keeps the original
  /// pointer.
  /// </summary>
  internal BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_Transform(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_Transform obj) {
    // A null wrapper maps to a zero handle instead of throwing, so the native side receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Transform() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is declared in the base class, so clearing it before the delete also
          // leaves the base seeing the object as unowned, and a repeated Dispose or the finalizer
          // cannot delete it again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Transform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRepBuilderAPI_Transform(gp.gp_Trsf T) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_0(gp.gp_Trsf.getCPtr(T)), true) {
    // Any exception the native constructor recorded is rethrown here instead of returning a usable
    // wrapper.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Transform(TopoDS.TopoDS_Shape S, gp.gp_Trsf T, bool Copy) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), gp.gp_Trsf.getCPtr(T), Copy), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepBuilderAPI_Transform(TopoDS.TopoDS_Shape S, gp.gp_Trsf T) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_Transform__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(S), gp.gp_Trsf.getCPtr(T)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Shape S, bool Copy) {
    // S maps to a zero handle when null; the pending-exception check follows the call, as in the
    // constructors.
    SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Transform_Perform(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Copy);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
