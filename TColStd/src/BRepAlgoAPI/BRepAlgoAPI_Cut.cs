/*
 * Builds a cut of shape S1 by shape S2. The constructor passes both shapes to native code, which
 * creates a cut operation that this wrapper owns, and then any pending exception is rethrown. The
 * result is read through the inherited Shape(), and Build comes from BooleanOperation.
 */
namespace BRepAlgoAPI {

using System;
using System.Runtime.InteropServices;

public class BRepAlgoAPI_Cut : BRepAlgoAPI_BooleanOperation {
  private HandleRef swigCPtr;

  internal BRepAlgoAPI_Cut(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Cut_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAlgoAPI_Cut(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepAlgoAPI_Cut_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepAlgoAPI_Cut obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAlgoAPI_Cut() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag here first means the Algo base Dispose skips its throwing branch
          // when a Cut is disposed.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAlgoAPI_Cut(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each shape reaches native code through its own getCPtr, so a null shape is sent as a zero
  /// pointer.
  /// </summary>
  public BRepAlgoAPI_Cut(TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAlgoAPI_Cut(TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
