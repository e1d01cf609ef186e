/*
 * Adds a Build override for Boolean operations between shapes, which forwards to this class's
 * native Build. Instances are built through derived operations such as Cut. Dispose deletes the
 * native object when owned and then runs each base Dispose. Those only clear their own handles,
 * because the shared flag is already false.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;

public class BRepAlgoAPI_BooleanOperation : BRepAlgoAPI_BuilderAlgo {
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_BooleanOperation(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepAlgoAPI_BooleanOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAlgoAPI_BooleanOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_BooleanOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Overrides the MakeShape Build, so a call through a base reference still reaches the Boolean
  /// native entry point.
  /// </summary>
  public override void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_BooleanOperation_Build(swigCPtr);
  }

}

}
