/*
 * Wraps a native common-point object in a disposable .NET class, and most of its methods pass the
 * held native handle to a P/Invoke entry point. Setters store a vertex; an edge with tolerance,
 * parameter and orientation; a point; a vector; a parameter; or a tolerance. Getters read those
 * values back. Object results come back as new wrappers that own the returned native pointer.
 * Setters taking wrapped objects check for a pending native exception after the call and rethrow
 * it in .NET.
 */
namespace ChFiDS {
            using System;
            using System.Runtime.InteropServices;

            public class ChFiDS_CommonPoint : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper; Dispose resets it to zero, after which the object must
  /// not be used.
  /// </summary>
  private  HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose is responsible for deleting the native object; cleared before deletion so
  /// deletion runs at most once.
  /// </summary>
  protected  Boolean swigCMemOwn;
  /// <summary>
  /// Stored only for non-owning instances, keeping the owner reachable for as long as this wrapper
  /// points into its memory.
  /// </summary>
  protected  Object swigParent;

  internal ChFiDS_CommonPoint(IntPtr cPtr, Boolean cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFiDS_CommonPoint(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper yields a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_CommonPoint obj) {
    if(obj != null) {
    return obj.swigCPtr;
    } else {
    return new HandleRef(null, IntPtr.Zero); 
    }
  }

  /// <summary>
  /// Releases owned native memory if Dispose was never called explicitly.
  /// </summary>
  ~ChFiDS_CommonPoint() {
    Dispose();
  }

  /// <summary>
  /// The lock stops an explicit call and the finalizer from both deleting; a repeat call finds a
  /// zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_CommonPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      }
  }
  /// <summary>
  /// Creates a fresh native object and takes ownership of it.
  /// </summary>
  public ChFiDS_CommonPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_CommonPoint(), true) {}
  public void Reset() { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Reset(swigCPtr); }
  public void SetVertex(TopoDS.TopoDS_Vertex V) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetVertex(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
    // Native errors are queued rather than thrown across the boundary; this rethrows any queued
    // one here.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orientation enum crosses the boundary as its int value.
  /// </summary>
  public void SetArc(double Tol, TopoDS.TopoDS_Edge A, double Param, TopAbs.TopAbs_Orientation TArc) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetArc(swigCPtr, Tol, TopoDS.TopoDS_Edge.getCPtr(A), Param, (int)TArc);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only values and checks for no pending exception, unlike the setters taking wrapped
  /// objects.
  /// </summary>
  public void SetParameter(double Param) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetParameter(swigCPtr, Param); }
  public void SetPoint(gp.gp_Pnt Point) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetPoint(swigCPtr, gp.gp_Pnt.getCPtr(Point));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVector(gp.gp_Vec Vector) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetVector(swigCPtr, gp.gp_Vec.getCPtr(Vector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTolerance(double Tol) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_SetTolerance(swigCPtr, Tol); }
  public double Tolerance() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Tolerance(swigCPtr);
    return ret;
  }

  public bool IsVertex() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_IsVertex(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Vertex Vertex() {
    // The wrapper is built as owner of the returned pointer, so disposing it deletes that native
    // object.
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Vertex(swigCPtr), true);
    return ret;
  }

  public bool IsOnArc() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_IsOnArc(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Edge Arc() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Arc(swigCPtr), true);
    return ret;
  }

  public TopAbs.TopAbs_Orientation TransitionOnArc() {
    // The native int is cast back to the enum; the cast does no range check.
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_TransitionOnArc(swigCPtr);
    return ret;
  }

  public double ParameterOnArc() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_ParameterOnArc(swigCPtr);
    return ret;
  }

  public double Parameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Parameter(swigCPtr);
    return ret;
  }

  public gp.gp_Pnt Point() {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Point(swigCPtr), true);
    return ret;
  }

  public bool HasVector() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_HasVector(swigCPtr);
    return ret;
  }

  public gp.gp_Vec Vector() {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_CommonPoint_Vector(swigCPtr), true);
    return ret;
  }

}

}
