/*
 * Wraps a native object behind a handle and forwards each public call to a matching entry point in
 * SWIG.OCCwrapCSharpPINVOKE, passing swigCPtr as the first argument. Setters and queries pass
 * plain doubles and bools straight through. Shape accessors wrap each returned pointer in a new
 * TopoDS or gp object created with ownership true. Dispose deletes the native object only when
 * this wrapper owns it, and then zeroes the handle. No method checks the handle before forwarding,
 * so Dispose should be the last call made on an instance.
 */
namespace BRepPrim {

using System;
using System.Runtime.InteropServices;

public class BRepPrim_OneAxis : IDisposable {
  /// <summary>
  /// Using a HandleRef rather than a bare IntPtr keeps this wrapper reachable for the duration of
  /// each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the native memory belongs to someone
  /// else and is left alone.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the three-argument constructor, and only when the wrapper does not own its memory;
  /// holding it keeps Parent from being collected while this wrapper lives.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Stores no parent, so a non-owning wrapper built this way keeps nothing else alive.
  /// </summary>
  internal BRepPrim_OneAxis(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepPrim_OneAxis(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // When cMemoryOwn is true, Parent is ignored and not stored.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so a null argument reaches native code as IntPtr.Zero
  /// instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(BRepPrim_OneAxis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~BRepPrim_OneAxis() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes a Dispose racing with the finalizer or with another
    // thread, so the native delete cannot run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call cannot reach the delete
          // again even before the handle is zeroed.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepPrim_OneAxis(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later Dispose calls skip
        // this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so a second Dispose is harmless.
      GC.SuppressFinalize(this);
    }
  }

  public void SetMeridianOffset(double MeridianOffset) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianOffset__SWIG_0(swigCPtr, MeridianOffset);
  }

  /// <summary>
  /// Sends no offset value; whatever value results is decided on the native side by the separate
  /// entry point.
  /// </summary>
  public void SetMeridianOffset() {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianOffset__SWIG_1(swigCPtr);
  }

  public gp.gp_Ax2 Axes() {
    // The returned gp_Ax2 is created with ownership true, so it deletes the pointer it received
    // when it is disposed.
    gp.gp_Ax2 ret = new gp.gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Axes__SWIG_0(swigCPtr), true);
    return ret;
  }

  public void Axes(gp.gp_Ax2 A) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Axes__SWIG_1(swigCPtr, gp.gp_Ax2.getCPtr(A));
    // A native error is recorded as pending during the call and rethrown here as a managed
    // exception; the Angle, VMin and VMax setters do not make this check.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Angle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Angle__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This and the VMin and VMax pairs work the same way: the overload with no argument reads the
  /// value and the overload with one argument writes it.
  /// </summary>
  public void Angle(double A) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Angle__SWIG_1(swigCPtr, A);
  }

  public double VMin() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMin__SWIG_0(swigCPtr);
    return ret;
  }

  public void VMin(double V) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMin__SWIG_1(swigCPtr, V);
  }

  public double VMax() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMax__SWIG_0(swigCPtr);
    return ret;
  }

  public void VMax(double V) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMax__SWIG_1(swigCPtr, V);
  }

  /// <summary>
  /// The method is virtual, but the body only forwards the call; a C# override replaces that
  /// forwarding only for callers that go through this managed type.
  /// </summary>
  public virtual TopoDS.TopoDS_Face MakeEmptyLateralFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MakeEmptyLateralFace(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Ang is passed through unchanged, and the resulting edge is wrapped with ownership true.
  /// </summary>
  public virtual TopoDS.TopoDS_Edge MakeEmptyMeridianEdge(double Ang) {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MakeEmptyMeridianEdge(swigCPtr, Ang), true);
    return ret;
  }

  /// <summary>
  /// E is passed by ref but never reassigned, so the caller keeps the same wrapper; any change
  /// happens to the native edge behind its handle.
  /// </summary>
  public virtual void SetMeridianPCurve(ref TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_SetMeridianPCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt2d for the meridian at parameter V.
  /// </summary>
  public virtual gp.gp_Pnt2d MeridianValue(double V) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianValue(swigCPtr, V), true);
    return ret;
  }

  /// <summary>
  /// This and the boolean queries that follow return the native result directly, with no
  /// pending-exception check.
  /// </summary>
  public virtual bool MeridianOnAxis(double V) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianOnAxis(swigCPtr, V);
    return ret;
  }

  public virtual bool MeridianClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_MeridianClosed(swigCPtr);
    return ret;
  }

  public virtual bool VMaxInfinite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMaxInfinite(swigCPtr);
    return ret;
  }

  public virtual bool VMinInfinite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_VMinInfinite(swigCPtr);
    return ret;
  }

  public virtual bool HasTop() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasTop(swigCPtr);
    return ret;
  }

  public virtual bool HasBottom() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasBottom(swigCPtr);
    return ret;
  }

  public virtual bool HasSides() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_HasSides(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper, so two calls return two distinct managed objects, each
  /// of which must be disposed separately. Reference equality between them is always false.
  /// </summary>
  public TopoDS.TopoDS_Shell Shell() {
    TopoDS.TopoDS_Shell ret = new TopoDS.TopoDS_Shell(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_Shell(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face LateralFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralFace(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face TopFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopFace(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face BottomFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomFace(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face StartFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartFace(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Face EndFace() {
    TopoDS.TopoDS_Face ret = new TopoDS.TopoDS_Face(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndFace(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The wire accessors follow the same pattern: one native call, then a fresh owning TopoDS_Wire
  /// for each call.
  /// </summary>
  public TopoDS.TopoDS_Wire LateralWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire LateralStartWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralStartWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire LateralEndWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_LateralEndWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire TopWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire BottomWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire StartWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire AxisStartWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisStartWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire EndWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndWire(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Wire AxisEndWire() {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisEndWire(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The edge accessors follow the same pattern, each returning a new owning TopoDS_Edge.
  /// </summary>
  public TopoDS.TopoDS_Edge AxisEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge StartEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge EndEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge StartTopEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartTopEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge StartBottomEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_StartBottomEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge EndTopEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndTopEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge EndBottomEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_EndBottomEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge TopEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopEdge(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Edge BottomEdge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomEdge(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The vertex accessors, down to BottomEndVertex, each return a new owning TopoDS_Vertex on every
  /// call.
  /// </summary>
  public TopoDS.TopoDS_Vertex AxisTopVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisTopVertex(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex AxisBottomVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_AxisBottomVertex(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex TopStartVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopStartVertex(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex TopEndVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_TopEndVertex(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex BottomStartVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomStartVertex(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex BottomEndVertex() {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.BRepPrim_OneAxis_BottomEndVertex(swigCPtr), true);
    return ret;
  }

}

}
