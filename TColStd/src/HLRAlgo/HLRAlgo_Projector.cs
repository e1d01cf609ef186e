/*
 * Wraps a native projector that takes 3D gp points and vectors and yields 2D gp results or raw
 * coordinates. It keeps the native object behind a handle and uses the same ownership scheme as
 * the other wrappers here: owned objects are deleted once in Dispose, and borrowed ones may pin a
 * parent. Constructors and Set pass geometry wrappers by handle, together with a perspective flag
 * and a focus value. Every call that takes object handles checks afterwards for an exception that
 * native code left pending. Getters return newly owned gp wrappers. Parameters declared ref on gp
 * types are never reassigned; only the handles of the objects they already refer to are passed.
 */
namespace HLRAlgo {
using System;
using System.Runtime.InteropServices;

public class HLRAlgo_Projector : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal HLRAlgo_Projector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The parent is held only for borrowed memory, keeping its owner reachable for as long as this
    // wrapper exists.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRAlgo_Projector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRAlgo_Projector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, the cleared ownership flag and the zeroed handle together make sure the native
    // delete runs at most once, whether Dispose is called directly or from the finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRAlgo_Projector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public HLRAlgo_Projector() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_0(), true) {
  }

  public HLRAlgo_Projector(gp.gp_Ax2 CS) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_1(gp.gp_Ax2.getCPtr(CS)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Ax2 CS, double Focus) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_2(gp.gp_Ax2.getCPtr(CS), Focus), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Trsf T, bool Persp, double Focus) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_3(gp.gp_Trsf.getCPtr(T), Persp, Focus), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRAlgo_Projector(gp.gp_Trsf T, bool Persp, double Focus, gp.gp_Vec2d v1, gp.gp_Vec2d v2, gp.gp_Vec2d v3) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_Projector__SWIG_4(gp.gp_Trsf.getCPtr(T), Persp, Focus, gp.gp_Vec2d.getCPtr(v1), gp.gp_Vec2d.getCPtr(v2), gp.gp_Vec2d.getCPtr(v3)), true) {
      // The three gp_Vec2d handles are passed along with T; a null wrapper reaches native code as
      // a zero handle through getCPtr.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Set(gp.gp_Trsf T, bool Persp, double Focus) {
    // Works on the existing native object through swigCPtr with the same three inputs as the
    // matching constructor, instead of allocating a new one.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Set(swigCPtr, gp.gp_Trsf.getCPtr(T), Persp, Focus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Directions(ref gp.gp_Vec2d D1, ref gp.gp_Vec2d D2, ref gp.gp_Vec2d D3) {
    // D1, D2 and D3 keep the references the caller passed in, because only their handles go to
    // native code, so each should already wrap a constructed gp_Vec2d.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Directions(swigCPtr, gp.gp_Vec2d.getCPtr(D1), gp.gp_Vec2d.getCPtr(D2), gp.gp_Vec2d.getCPtr(D3));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Scaled(bool On) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_0(swigCPtr, On);
  }

  public  void Scaled() {
    // This overload calls its own native entry point rather than Scaled(bool) with a default.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Scaled__SWIG_1(swigCPtr);
  }

  public  bool Perspective() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Perspective(swigCPtr);
    return ret;
  }

  public  gp.gp_Trsf Transformation() {
    // Each transformation getter wraps its returned pointer as owned, so every call gives the
    // caller a separate gp_Trsf to dispose.
    gp.gp_Trsf ret = new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transformation(swigCPtr), true);
    return ret;
  }

  public  gp.gp_Trsf InvertedTransformation() {
    gp.gp_Trsf ret = new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_InvertedTransformation(swigCPtr), true);
    return ret;
  }

  public  gp.gp_Trsf FullTransformation() {
    gp.gp_Trsf ret = new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_FullTransformation(swigCPtr), true);
    return ret;
  }

  public  double Focus() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Focus(swigCPtr);
    return ret;
  }

  public  void Transform(ref gp.gp_Vec D) {
    // D itself is not reassigned; native code receives only the handle of the gp_Vec that D
    // already refers to.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_0(swigCPtr, gp.gp_Vec.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Transform(ref gp.gp_Pnt Pnt) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Transform__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(Pnt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Project(gp.gp_Pnt P, ref gp.gp_Pnt2d Pout) {
    // Pout is passed by handle, so the caller supplies a constructed gp_Pnt2d, and the reference
    // itself stays unchanged.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Pnt2d.getCPtr(Pout));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Project(gp.gp_Pnt P, ref double X, ref double Y, ref double Z) {
    // Unlike the gp_Pnt2d overload, the three coordinates go by ref directly, so the caller's
    // doubles receive them without an output object.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_1(swigCPtr, gp.gp_Pnt.getCPtr(P), ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Project(gp.gp_Pnt P, gp.gp_Vec D1, ref gp.gp_Pnt2d Pout, ref gp.gp_Vec2d D1out) {
    // Both outputs are passed by handle, in the same way as the single-output overload.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Project__SWIG_2(swigCPtr, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(D1), gp.gp_Pnt2d.getCPtr(Pout), gp.gp_Vec2d.getCPtr(D1out));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  gp.gp_Lin Shoot(double X, double Y) {
    // No pending-exception check follows this call, and the result is wrapped as an owned gp_Lin.
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_Projector_Shoot(swigCPtr, X, Y), true);
    return ret;
  }

}
}
