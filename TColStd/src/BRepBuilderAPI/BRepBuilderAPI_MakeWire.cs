/*
 * Builds a wire step by step. The parameterless constructor creates an empty native builder that
 * this wrapper owns, each Add appends one edge, and Wire() returns the result. IsDone is
 * overridden to ask this builder's native state directly. Callers check it after adding edges,
 * because the edges must connect end to end for the wire to form.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeWire : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeWire(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeWire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeWire() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeWire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// No pending-exception check follows here, because the builder starts empty.
  /// </summary>
  public BRepBuilderAPI_MakeWire() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeWire(), true) {
  }

  /// <summary>
  /// Any native error raised while joining this edge to the current wire is rethrown right away.
  /// </summary>
  public void Add(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Add(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this class's native status rather than the one in Command.
  /// </summary>
  public override bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the current native wire in a new owning TopoDS_Wire.
  /// </summary>
  public TopoDS.TopoDS_Wire Wire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeWire_Wire(swigCPtr), true);
    return ret;
  }

}

}
