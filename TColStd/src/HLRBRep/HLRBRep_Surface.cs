/*
 * Wraps a native surface object held as a raw pointer and forwards every query to a matching
 * function on SWIG.OCCwrapCSharpPINVOKE, passing the stored handle first. Lifetime is governed by
 * swigCMemOwn: only an owning wrapper deletes the native object, from Dispose or the finalizer.
 * Geometric results such as points, vectors and primitives come back as new owning wrappers.
 * Surface() instead returns a non-owning view anchored to this wrapper. Calls that take managed
 * wrappers check the pending-exception flag afterwards and rethrow any error raised on the native
 * side.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRBRep {
  public class HLRBRep_Surface : IDisposable {
    /// <summary>
    /// Handle to the native object; a zero handle means the wrapper has been disposed, and later
    /// calls then pass a null pointer to the native side.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; Dispose clears it before deleting
    /// so that a repeated Dispose cannot delete twice.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps the owning wrapper reachable so the garbage collector cannot finalize it while this
    /// non-owning view is still in use.
    /// </summary>
    protected object swigParent;

    internal HLRBRep_Surface(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is stored only for non-owning wrappers; an owning wrapper controls its own
    /// lifetime and needs no anchor.
    /// </summary>
    internal HLRBRep_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of throwing
    /// NullReferenceException here.
    /// </summary>
    internal static HandleRef getCPtr(HLRBRep_Surface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Catches wrappers that were never disposed explicitly; Dispose suppresses this finalizer once
    /// it has run.
    /// </summary>
    ~HLRBRep_Surface() {
      Dispose();
    }

    /// <summary>
    /// The lock serialises concurrent Dispose calls; after the first run the handle is zero, so
    /// later calls only repeat SuppressFinalize. Non-owning wrappers just drop the handle without
    /// deleting anything.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_Surface(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates a fresh native object and takes ownership of it, so disposing this wrapper deletes
    /// it.
    /// </summary>
    public HLRBRep_Surface() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Surface(), true) {
    }

    /// <summary>
    /// The raw pointer is passed through as is, so the caller must keep the object it refers to
    /// valid.
    /// </summary>
    public void Projector(IntPtr Proj) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Projector(swigCPtr, Proj);
    }

    /// <summary>
    /// The adaptor is built with cMemoryOwn false and this wrapper as parent: disposing it frees
    /// nothing, and it keeps this wrapper reachable.
    /// </summary>
    public BRepAdaptor.BRepAdaptor_Surface Surface() {
      BRepAdaptor.BRepAdaptor_Surface ret = new BRepAdaptor.BRepAdaptor_Surface(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Surface__SWIG_0(swigCPtr), false, this);
      return ret;
    }

    /// <summary>
    /// A null face is sent as a zero handle; any native error is rethrown as a managed exception
    /// after the call returns.
    /// </summary>
    public void Surface(TopoDS.TopoDS_Face F) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Surface__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool IsSide(double tolf, double toler) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsSide(swigCPtr, tolf, toler);
      return ret;
    }

    /// <summary>
    /// A is forwarded unchanged as a raw pointer, like the projector pointer above.
    /// </summary>
    public bool IsAbove(bool back, IntPtr A, double tolC) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsAbove(swigCPtr, back, A, tolC);
      return ret;
    }

    public double FirstUParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_FirstUParameter(swigCPtr);
      return ret;
    }

    public double LastUParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_LastUParameter(swigCPtr);
      return ret;
    }

    public double FirstVParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_FirstVParameter(swigCPtr);
      return ret;
    }

    public double LastVParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_LastVParameter(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native result is an int cast straight to GeomAbs_Shape, so a value with no named member
    /// still yields an enum value.
    /// </summary>
    public GeomAbs.GeomAbs_Shape UContinuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UContinuity(swigCPtr);
      return ret;
    }

    public GeomAbs.GeomAbs_Shape VContinuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VContinuity(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The continuity enum is sent as its int value, the reverse of the cast used by UContinuity.
    /// </summary>
    public int NbUIntervals(GeomAbs.GeomAbs_Shape S) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUIntervals(swigCPtr, (int)S);
      return ret;
    }

    public int NbVIntervals(GeomAbs.GeomAbs_Shape S) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVIntervals(swigCPtr, (int)S);
      return ret;
    }

    public bool IsUClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsUClosed(swigCPtr);
      return ret;
    }

    public bool IsVClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsVClosed(swigCPtr);
      return ret;
    }

    public bool IsUPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsUPeriodic(swigCPtr);
      return ret;
    }

    public double UPeriod() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UPeriod(swigCPtr);
      return ret;
    }

    public bool IsVPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_IsVPeriodic(swigCPtr);
      return ret;
    }

    public double VPeriod() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VPeriod(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a new owning point on every call, whereas D0 writes into a point the caller already
    /// holds.
    /// </summary>
    public gp.gp_Pnt Value(double U, double V) {
      gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Value(swigCPtr, U, V), true);
      return ret;
    }

    /// <summary>
    /// P is declared ref but never reassigned; only the native object behind it is overwritten, so
    /// P must wrap a live native point.
    /// </summary>
    public void D0(double U, double V, ref gp.gp_Pnt P) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D0(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each output wrapper is passed by handle and filled in place; a null wrapper arrives on the
    /// native side as a zero handle.
    /// </summary>
    public void D1(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D1(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void D2(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D2(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The twelve outputs (point plus eleven vectors) are filled in place, in the same way as D1
    /// and D2.
    /// </summary>
    public void D3(double U, double V, ref gp.gp_Pnt P, ref gp.gp_Vec D1U, ref gp.gp_Vec D1V, ref gp.gp_Vec D2U, ref gp.gp_Vec D2V, ref gp.gp_Vec D2UV, ref gp.gp_Vec D3U, ref gp.gp_Vec D3V, ref gp.gp_Vec D3UUV, ref gp.gp_Vec D3UVV) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_D3(swigCPtr, U, V, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1U), gp.gp_Vec.getCPtr(D1V), gp.gp_Vec.getCPtr(D2U), gp.gp_Vec.getCPtr(D2V), gp.gp_Vec.getCPtr(D2UV), gp.gp_Vec.getCPtr(D3U), gp.gp_Vec.getCPtr(D3V), gp.gp_Vec.getCPtr(D3UUV), gp.gp_Vec.getCPtr(D3UVV));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nu and Nv are forwarded unchecked; the result is a new owning vector.
    /// </summary>
    public gp.gp_Vec DN(double U, double V, int Nu, int Nv) {
      gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_DN(swigCPtr, U, V, Nu, Nv), true);
      return ret;
    }

    /// <summary>
    /// Cast from the native int in the same way as the continuity queries.
    /// </summary>
    public GeomAbs.GeomAbs_SurfaceType GetSurfaceType() {
      GeomAbs.GeomAbs_SurfaceType ret = (GeomAbs.GeomAbs_SurfaceType)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_GetSurfaceType(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Plane, Cylinder, Cone, Sphere and Torus each return a new owning wrapper around the native
    /// result.
    /// </summary>
    public gp.gp_Pln Plane() {
      gp.gp_Pln ret = new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Plane(swigCPtr), true);
      return ret;
    }

    public gp.gp_Cylinder Cylinder() {
      gp.gp_Cylinder ret = new gp.gp_Cylinder(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Cylinder(swigCPtr), true);
      return ret;
    }

    public gp.gp_Cone Cone() {
      gp.gp_Cone ret = new gp.gp_Cone(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Cone(swigCPtr), true);
      return ret;
    }

    public gp.gp_Sphere Sphere() {
      gp.gp_Sphere ret = new gp.gp_Sphere(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Sphere(swigCPtr), true);
      return ret;
    }

    public gp.gp_Torus Torus() {
      gp.gp_Torus ret = new gp.gp_Torus(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Torus(swigCPtr), true);
      return ret;
    }

    public int UDegree() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_UDegree(swigCPtr);
      return ret;
    }

    public int NbUPoles() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUPoles(swigCPtr);
      return ret;
    }

    public int VDegree() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_VDegree(swigCPtr);
      return ret;
    }

    public int NbVPoles() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVPoles(swigCPtr);
      return ret;
    }

    public int NbUKnots() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbUKnots(swigCPtr);
      return ret;
    }

    public int NbVKnots() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_NbVKnots(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a new owning axis wrapper, like the primitive accessors above.
    /// </summary>
    public gp.gp_Ax1 Axis() {
      gp.gp_Ax1 ret = new gp.gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Surface_Axis(swigCPtr), true);
      return ret;
    }
  }
}
