/*
 * Wraps a native query object built from a vertex and an edge, and reads its results back one call
 * at a time. The public constructor creates and owns the native object, and IsDone, NbExt and
 * SquareDistance all query that same object. Dispose zeroes the handle, so these queries must run
 * before it.
 */
namespace BRepExtrema {

using System;
using System.Runtime.InteropServices;

public class BRepExtrema_ExtPC : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the internal constructors take it from
  /// cMemoryOwn.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed objects, so the owner of the native memory stays reachable while this
  /// wrapper exists.
  /// </summary>
  protected object swigParent;

  internal BRepExtrema_ExtPC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepExtrema_ExtPC(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(BRepExtrema_ExtPC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepExtrema_ExtPC() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtPC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepExtrema_ExtPC(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtPC(TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    // Unlike the constructor, these queries are not followed by the pending-exception check.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_IsDone(swigCPtr);
    return ret;
  }

  public int NbExt() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_NbExt(swigCPtr);
    return ret;
  }

  public double SquareDistance(int N) {
    // The wrapper checks no bounds on N and passes it unchanged to the native call.
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepExtrema_ExtPC_SquareDistance(swigCPtr, N);
    return ret;
  }

}

}
