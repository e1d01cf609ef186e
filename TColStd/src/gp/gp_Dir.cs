/*
 * Wraps a native direction that can be built from three components, a gp_Vec or a gp_XYZ. It
 * exposes the components, comparison and angle queries, and rotation in place about a gp_Ax1.
 * Every query reads the native object directly, so results reflect earlier Rotate calls. Argument
 * objects are reached through their getCPtr handles, so a null argument arrives in native code as
 * a null pointer.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Dir : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Dir(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Dir(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Dir obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Dir() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Dir(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Dir() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_0(), true) {
  }

  /// <summary>
  /// The constructors that take a wrapper argument rethrow any pending native exception after the
  /// native object exists. The three-double form has no such check.
  /// </summary>
  public gp_Dir(gp_Vec V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_1(gp_Vec.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir(gp_XYZ Coord) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_2(gp_XYZ.getCPtr(Coord)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Dir(double Xv, double Yv, double Zv) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Dir__SWIG_3(Xv, Yv, Zv), true) {
  }

  public double X() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Y(swigCPtr);
    return ret;
  }

  public double Z() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Z(swigCPtr);
    return ret;
  }

  /// <summary>
  /// XYZ returns a new owning gp_XYZ wrapper, so each call gives the caller a separate wrapper to
  /// dispose.
  /// </summary>
  public gp_XYZ XYZ() {
    gp_XYZ ret = new gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.gp_Dir_XYZ(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AngularTolerance goes to native code unchanged. The result, like those of Angle and
  /// AngleWithRef, comes back as a plain value after the pending-exception check.
  /// </summary>
  public bool IsEqual(gp_Dir Other, double AngularTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_IsEqual(swigCPtr, gp_Dir.getCPtr(Other), AngularTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(gp_Dir Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Angle(swigCPtr, gp_Dir.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Other and VRef must both be live wrappers, because a disposed one reaches native code as a
  /// zero handle.
  /// </summary>
  public double AngleWithRef(gp_Dir Other, gp_Dir VRef) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Dir_AngleWithRef(swigCPtr, gp_Dir.getCPtr(Other), gp_Dir.getCPtr(VRef));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotate changes this direction in place and returns nothing. A1 is only read through its native
  /// pointer.
  /// </summary>
  public void Rotate(gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Dir_Rotate(swigCPtr, gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
