/*
 * Wraps a native set of curves that are queried one at a time through CuIndex at parameter U.
 * Value, D1 and D2 each come in a 3D and a 2D overload. C# overload resolution on the point and
 * vector types picks the native entry point, and results are written into objects the caller
 * already holds. Degree returns the native degree, and Dump writes to a native output stream.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;

public class AppParCurves_MultiCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal AppParCurves_MultiCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(AppParCurves_MultiCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiCurve() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, and the handle is zeroed below, so repeated
          // Dispose calls skip the delete.
          SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Pt is declared ref, but only its native pointer travels. The native side writes into that
  /// existing point, so Pt must be constructed before the call.
  /// </summary>
  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing a gp_Pnt2d instead of a gp_Pnt selects this overload and its separate native entry
  /// point.
  /// </summary>
  public virtual void Value(int CuIndex, double U, ref gp.gp_Pnt2d Pt) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Value__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// V1 is written alongside Pt in the same native call. D2 adds V2 in the same way.
  /// </summary>
  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D1(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D1__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt Pt, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_0(swigCPtr, CuIndex, U, gp.gp_Pnt.getCPtr(Pt), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void D2(int CuIndex, double U, ref gp.gp_Pnt2d Pt, ref gp.gp_Vec2d V1, ref gp.gp_Vec2d V2) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_D2__SWIG_1(swigCPtr, CuIndex, U, gp.gp_Pnt2d.getCPtr(Pt), gp.gp_Vec2d.getCPtr(V1), gp.gp_Vec2d.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    // o must wrap a native stream, since a null o is sent as a zero pointer. Any native error is
    // rethrown as a managed exception.
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiCurve_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
