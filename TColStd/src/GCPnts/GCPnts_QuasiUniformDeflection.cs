/*
 * Wraps a native object behind an IntPtr handle and forwards each call to an entry point in
 * SWIG.OCCwrapCSharpPINVOKE. A constructor or Initialize overload takes a 2D or 3D curve adaptor,
 * a deflection and, optionally, a parameter range U1..U2 and a continuity. The native side holds
 * the results, which IsDone, NbPoints, Parameter, Value and Deflection then read. Calls that can
 * fail check SWIG's pending-exception slot right after the native call, so a native error surfaces
 * as a managed exception. Dispose releases the native object only when this wrapper owns it.
 */
namespace GCPnts {
using System;
using System.Runtime.InteropServices;

public class GCPnts_QuasiUniformDeflection : IDisposable {
  /// <summary>
  /// Native handle. Dispose resets it to IntPtr.Zero, so a zero handle marks an already released
  /// wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. Dispose clears it before the delete so the
  /// delete is never issued twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning object when this wrapper does not own its memory, keeping that
  /// owner reachable for as long as this wrapper is.
  /// </summary>
  protected object swigParent;
  
  internal GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal GCPnts_QuasiUniformDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
    // Parent is stored only in the non-owning case; an owning wrapper has no owner to keep
    // reachable.
    if (!cMemoryOwn) { this.swigParent = Parent; }
  }

  internal static HandleRef getCPtr(GCPnts_QuasiUniformDeflection obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_QuasiUniformDeflection() {
    // The finalizer and an explicit Dispose share one path, so the native delete logic exists in
    // one place.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose with a concurrent finalizer or a second Dispose call on the same
    // object.
    lock(this) {
      // A second call finds a zero handle and skips the delete, so Dispose can be called any
      // number of times.
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformDeflection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed object is never finalized again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native object with no curve; Initialize must be called before the result queries
  /// have anything to report.
  /// </summary>
  public GCPnts_QuasiUniformDeflection() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_0(), true) {
  }

  /// <summary>
  /// C is passed by ref but only its handle is read, so the caller's variable is left unchanged.
  /// The enum Continuity is cast to int for the native signature.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, (int)Continuity), true) {
    // If the native constructor set an error, this throws after the handle has already been
    // stored. The finalizer can still run Dispose on the half-built object and release the native
    // side.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 go straight through to native code; no ordering or range check is made here.
  /// </summary>
  public GCPnts_QuasiUniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2, GeomAbs.GeomAbs_Shape Continuity) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_7(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2, (int)Continuity), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_QuasiUniformDeflection(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformDeflection__SWIG_8(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reinitialises the existing native object in place through swigCPtr instead of creating a new
  /// one, then checks for a pending native error just as the constructors do.
  /// </summary>
  public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_0(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, double Deflection) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_1(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_2(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_3(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_4(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_5(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2, GeomAbs.GeomAbs_Shape Continuity) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_6(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2, (int)Continuity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, double Deflection, double U1, double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Initialize__SWIG_7(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Deflection, U1, U2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this or the other queries below, so the results are read
  /// directly from native code.
  /// </summary>
  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_IsDone(swigCPtr);
    return ret;
  }

  public int NbPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_NbPoints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index is passed through unchecked; its valid range is whatever the native side accepts, with
  /// NbPoints giving the count.
  /// </summary>
  public double Parameter(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Parameter(swigCPtr, Index);
    return ret;
  }

  public gp.gp_Pnt Value(int Index) {
    // The returned native pointer is wrapped with the ownership flag set to true, the same flag
    // that makes Dispose in this class delete the native object it wraps.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Value(swigCPtr, Index), true);
    return ret;
  }

  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformDeflection_Deflection(swigCPtr);
    return ret;
  }

} 
}
