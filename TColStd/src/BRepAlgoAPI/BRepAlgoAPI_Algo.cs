/*
 * Base wrapper for topological algorithms. It overrides Shape() to read the native algorithm's
 * result as a new owning shape wrapper. It has no public constructor, so instances come from
 * derived wrappers or internal code.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;

public class BRepAlgoAPI_Algo : BRepBuilderAPI.BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_Algo(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepAlgoAPI_Algo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAlgoAPI_Algo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // When this wrapper itself owns the native object, Dispose clears ownership and throws
        // instead of deleting. A second call then finds ownership false, zeroes the handle and
        // goes on to the base. Derived wrappers clear the shared flag before calling here, so they
        // never reach the throw.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each call creates a new managed wrapper that owns the returned native shape.
  /// </summary>
  public override TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Algo_Shape(swigCPtr), true);
    return ret;
  }

}

}
