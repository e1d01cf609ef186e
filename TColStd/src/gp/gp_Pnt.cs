/*
 * Wraps a native point with X, Y and Z coordinates. It offers construction, per-coordinate setters
 * and getters, comparison and distance against another point, and geometric operations. Rotate,
 * Transform and Translate change this point in place and return nothing, while Mirrored and
 * Translated return their result in a new owning wrapper. CRef chooses between sharing the wrapper
 * and taking a MakeCopy.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Pnt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Pnt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Pnt(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Pnt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Pnt() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Pnt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Pnt() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_0(), true) {
  }

  public gp_Pnt(gp_XYZ Coord) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_1(gp_XYZ.getCPtr(Coord)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Building from three doubles has no pending-exception check, unlike the gp_XYZ form.
  /// </summary>
  public gp_Pnt(double Xp, double Yp, double Zp) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pnt__SWIG_2(Xp, Yp, Zp), true) {
  }

  /// <summary>
  /// Each setter changes one coordinate of the native point directly. Any holder of this same
  /// wrapper, such as a CRef.AsReference result, sees the change.
  /// </summary>
  public void SetX(double X) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetX(swigCPtr, X);
  }

  public void SetY(double Y) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetY(swigCPtr, Y);
  }

  public void SetZ(double Z) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_SetZ(swigCPtr, Z);
  }

  public double X() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Y(swigCPtr);
    return ret;
  }

  public double Z() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Z(swigCPtr);
    return ret;
  }

  public gp_XYZ XYZ() {
    gp_XYZ ret = new gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_XYZ(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// LinearTolerance is forwarded unchanged, and native code decides whether the two points count
  /// as equal within it.
  /// </summary>
  public bool IsEqual(gp_Pnt Other, double LinearTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_IsEqual(swigCPtr, gp_Pnt.getCPtr(Other), LinearTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(gp_Pnt Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Distance(swigCPtr, gp_Pnt.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Mirrored overloads differ only in argument type. Overload resolution maps a gp_Pnt
  /// argument to gp_Pnt_Mirrored__SWIG_0 and a gp_Ax1 argument to gp_Pnt_Mirrored__SWIG_1.
  /// </summary>
  public gp_Pnt Mirrored(gp_Pnt P) {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored__SWIG_0(swigCPtr, gp_Pnt.getCPtr(P)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt Mirrored(gp_Ax1 A1) {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Mirrored__SWIG_1(swigCPtr, gp_Ax1.getCPtr(A1)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotate, Transform and Translate act on this point itself. Call MakeCopy first if the original
  /// position is still needed.
  /// </summary>
  public void Rotate(gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Rotate(swigCPtr, gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(gp_Trsf T) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Transform(swigCPtr, gp_Trsf.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translate(swigCPtr, gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Translated returns a new owning gp_Pnt for the caller to dispose. V is only read through its
  /// native pointer.
  /// </summary>
  public gp_Pnt Translated(gp_Vec V) {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_Translated(swigCPtr, gp_Vec.getCPtr(V)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Pnt MakeCopy() {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Pnt_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference returns the stored wrapper itself, so disposing through the struct disposes the
  /// original. AsCopy returns a wrapper from MakeCopy that can be disposed independently.
  /// </summary>
  public struct CRef {
    public gp_Pnt Ptr;
    public CRef(gp_Pnt ptr) {Ptr = ptr;}
    public gp_Pnt AsReference()  {return Ptr;}
    public gp_Pnt AsCopy()       {return Ptr.MakeCopy();}
  }

}

}
