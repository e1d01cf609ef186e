/*
 * Wraps a native projector that maps 3D points, vectors and lines through a transformation,
 * optionally with perspective and a focus, into 2D results, and builds lines from 2D coordinates
 * through Shoot. The managed object holds the native pointer in swigCPtr along with an ownership
 * flag. Each public constructor calls a native factory and adopts the result as owned. Dispose,
 * called directly or from the finalizer, deletes the native object at most once. Methods forward
 * to OCCwrapCSharpPINVOKE, and those that pass managed objects check afterwards for a pending
 * native exception and throw it. Results passed by ref are written by the native side into the
 * objects those arguments point to.
 */
namespace Select3D {
 using System;
 using System.Runtime.InteropServices;
 using SWIG;
public 
class Select3D_Projector : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while the pointer is in use by a P/Invoke call; Dispose
  /// replaces it with a zero handle.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;
  internal Select3D_Projector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Select3D_Projector(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only a non-owning wrapper keeps Parent, so the GC keeps the owner of the native memory alive
    // for as long as this wrapper exists.
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(Select3D_Projector obj) {
    // A null wrapper maps to a zero handle, which is what the native calls receive for a missing
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if it was never called; Dispose suppresses finalization, so this does not run
  /// after an explicit Dispose.
  /// </summary>
  ~Select3D_Projector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent Dispose calls from both seeing swigCMemOwn as true and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete, so a repeated Dispose skips it; a non-owning
        // wrapper or a zero handle never reaches the delete.
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Select3D_Projector(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so every later call on this object
      // passes a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native projector is created first and adopted as owned by the chained constructor; only
  /// after that is a pending native exception thrown.
  /// </summary>
  public Select3D_Projector(V3d.V3d_View aView) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_0(Standard.Standard_Transient.getCPtr(aView)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Select3D_Projector() : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_1(), true) {
  }

  public Select3D_Projector(gp.gp_Ax2 CS) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_2(gp.gp_Ax2.getCPtr(CS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Select3D_Projector(gp.gp_Ax2 CS,  double Focus) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_3(gp.gp_Ax2.getCPtr(CS), Focus), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Select3D_Projector(gp.gp_Trsf T,  bool Persp,  double Focus) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_4(gp.gp_Trsf.getCPtr(T), Persp, Focus), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument Trsf form, plus three 2D vectors passed by their native handles.
  /// </summary>
  public Select3D_Projector(gp.gp_Trsf T,  bool Persp,  double Focus, gp.gp_Vec2d v1, gp.gp_Vec2d v2, gp.gp_Vec2d v3) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_5(gp.gp_Trsf.getCPtr(T), Persp, Focus, gp.gp_Vec2d.getCPtr(v1), gp.gp_Vec2d.getCPtr(v2), gp.gp_Vec2d.getCPtr(v3)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Select3D_Projector(gp.gp_GTrsf GT,  bool Persp,  double Focus) : this(OCCwrapCSharpPINVOKE.new_Select3D_Projector__SWIG_6(gp.gp_GTrsf.getCPtr(GT), Persp, Focus), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Delete() {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Delete(swigCPtr);
  }

  public void Set(gp.gp_Trsf T,  bool Persp,  double Focus) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Set(swigCPtr, gp.gp_Trsf.getCPtr(T), Persp, Focus);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetView(V3d.V3d_View V) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_SetView(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d.V3d_View View() {
    // Each call wraps the returned view in a new owning wrapper.
    V3d.V3d_View ret = new V3d.V3d_View(OCCwrapCSharpPINVOKE.Select3D_Projector_View(swigCPtr), true);
    return ret;
  }

  public virtual void Directions(ref gp.gp_Vec2d D1, ref gp.gp_Vec2d D2, ref gp.gp_Vec2d D3) {
    // Because getCPtr is passed rather than ref, the native side writes into D1, D2 and D3 through
    // their handles, and the managed references themselves are not reassigned.
    OCCwrapCSharpPINVOKE.Select3D_Projector_Directions(swigCPtr, gp.gp_Vec2d.getCPtr(D1), gp.gp_Vec2d.getCPtr(D2), gp.gp_Vec2d.getCPtr(D3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Scaled(bool On) {
    // The overload with a flag and the one without map to two separate native functions.
    OCCwrapCSharpPINVOKE.Select3D_Projector_Scaled__SWIG_0(swigCPtr,  On);
  }

  public virtual void Scaled() {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Scaled__SWIG_1(swigCPtr);
  }

  public virtual bool Perspective() {
    bool ret = OCCwrapCSharpPINVOKE.Select3D_Projector_Perspective(swigCPtr);
    return ret;
  }

  public virtual gp.gp_GTrsf Transformation() {
    // Each call wraps a fresh native result as owned.
    gp.gp_GTrsf ret = new gp.gp_GTrsf(OCCwrapCSharpPINVOKE.Select3D_Projector_Transformation(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_GTrsf InvertedTransformation() {
    gp.gp_GTrsf ret = new gp.gp_GTrsf(OCCwrapCSharpPINVOKE.Select3D_Projector_InvertedTransformation(swigCPtr), true);
    return ret;
  }

  public virtual gp.gp_Trsf FullTransformation() {
    gp.gp_Trsf ret = new gp.gp_Trsf(OCCwrapCSharpPINVOKE.Select3D_Projector_FullTransformation(swigCPtr), true);
    return ret;
  }

  public virtual double Focus() {
    double ret = OCCwrapCSharpPINVOKE.Select3D_Projector_Focus(swigCPtr);
    return ret;
  }

  public virtual void Transform(ref gp.gp_Vec D) {
    // D is changed in place through its native handle; ref does not change which object D refers
    // to.
    OCCwrapCSharpPINVOKE.Select3D_Projector_Transform__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Transform(ref gp.gp_Pnt Pnt) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Transform__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(Pnt));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Project(gp.gp_Pnt P, ref gp.gp_Pnt2d Pout) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Project__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Pnt2d.getCPtr(Pout));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Project(gp.gp_Pnt P, ref double X, ref double Y, ref double Z) {
    // Here ref is passed straight through, so the native call writes X, Y and Z directly.
    OCCwrapCSharpPINVOKE.Select3D_Projector_Project__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P), ref X, ref Y, ref Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Project(gp.gp_Pnt P, gp.gp_Vec D1, ref gp.gp_Pnt2d Pout, ref gp.gp_Vec2d D1out) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Project__SWIG_2(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1), gp.gp_Pnt2d.getCPtr(Pout), gp.gp_Vec2d.getCPtr(D1out));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void BoxAdd(gp.gp_Pnt2d P, ref Bnd.Bnd_Box B) {
    // B is updated in place through its native handle.
    OCCwrapCSharpPINVOKE.Select3D_Projector_BoxAdd(swigCPtr, gp.gp_Pnt2d.getCPtr(P), Bnd.Bnd_Box.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual gp.gp_Lin Shoot(double X, double Y) {
    // Only doubles are passed here, and there is no pending-exception check.
    gp.gp_Lin ret = new gp.gp_Lin(OCCwrapCSharpPINVOKE.Select3D_Projector_Shoot(swigCPtr, X, Y), true);
    return ret;
  }

  public virtual void Transform(ref gp.gp_Pnt P, gp.gp_GTrsf T) {
    OCCwrapCSharpPINVOKE.Select3D_Projector_Transform__SWIG_2(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_GTrsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Transform(ref gp.gp_Lin D, gp.gp_GTrsf T) {
    // D is updated in place through its handle, and the managed reference is not reassigned.
    OCCwrapCSharpPINVOKE.Select3D_Projector_Transform__SWIG_3(swigCPtr, gp.gp_Lin.getCPtr(D), gp.gp_GTrsf.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
