/*
 * Wraps a native view-mapping object. It holds a projection type, a projection reference point,
 * back, front and view plane distances, U and V window limits, and optionally a custom projection
 * matrix. Each setter forwards one value to the native object and each getter reads it back, so
 * the managed side keeps no copy of these values. A flag decides whether Dispose or the finalizer
 * deletes the native object, and after that the handle is zeroed.
 */
namespace Visual3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Visual3d_ViewMapping : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Visual3d_ViewMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when this wrapper does not own the native object, so the parent stays
  /// reachable while the wrapper is alive.
  /// </summary>
  internal Visual3d_ViewMapping(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Visual3d_ViewMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_ViewMapping() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the native delete, so a second Dispose, or the
      // finalizer, will not delete again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Visual3d_ViewMapping(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This creates a native object with the native side's default settings, and no error check
  /// follows.
  /// </summary>
  public Visual3d_ViewMapping() : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewMapping__SWIG_0(), true) {
  }

  /// <summary>
  /// All settings are set in one call. The enum goes across as its int value, PRP as its pointer,
  /// and the window bounds in the order Umin, Vmin, Umax, Vmax. A native error is rethrown after
  /// construction.
  /// </summary>
  public Visual3d_ViewMapping(Visual3d_TypeOfProjection AType, Graphic3d.Graphic3d_Vertex PRP, double BPD, double FPD, double VPD, double WUmin, double WVmin, double WUmax, double WVmax) : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewMapping__SWIG_1((int)AType, Graphic3d.Graphic3d_Vertex.getCPtr(PRP), BPD, FPD, VPD, WUmin, WVmin, WUmax, WVmax), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackPlaneDistance(double BPD) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetBackPlaneDistance(swigCPtr, BPD);
  }

  public void SetFrontPlaneDistance(double FPD) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetFrontPlaneDistance(swigCPtr, FPD);
  }

  public void SetProjection(Visual3d_TypeOfProjection AType) {
    // The enum is sent as its underlying int. Projection casts the returned int back, so an int
    // with no named member comes back as an unnamed enum value.
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetProjection(swigCPtr, (int)AType);
  }

  public void SetProjectionReferencePoint(Graphic3d.Graphic3d_Vertex PRP) {
    // The vertex is passed as its pointer, and a null vertex passes zero; a native error is
    // rethrown.
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetProjectionReferencePoint(swigCPtr, Graphic3d.Graphic3d_Vertex.getCPtr(PRP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewPlaneDistance(double VPD) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetViewPlaneDistance(swigCPtr, VPD);
  }

  public void SetWindowLimit(double Umin, double Vmin, double Umax, double Vmax) {
    // The argument order is Umin, Vmin, Umax, Vmax, and WindowLimit returns the values in that
    // same order.
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetWindowLimit(swigCPtr, Umin, Vmin, Umax, Vmax);
  }

  public void SetCustomProjectionMatrix(TColStd.TColStd_HArray2OfReal Mat) {
    // Mat is passed through Standard_Transient.getCPtr, the same route these files use for
    // handle-managed objects. A null matrix passes a zero pointer.
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_SetCustomProjectionMatrix(swigCPtr, Standard.Standard_Transient.getCPtr(Mat));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double BackPlaneDistance() {
    double ret = OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_BackPlaneDistance(swigCPtr);
    return ret;
  }

  public double FrontPlaneDistance() {
    double ret = OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_FrontPlaneDistance(swigCPtr);
    return ret;
  }

  public Visual3d_TypeOfProjection Projection() {
    Visual3d_TypeOfProjection ret = (Visual3d_TypeOfProjection)OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_Projection(swigCPtr);
    return ret;
  }

  public Graphic3d.Graphic3d_Vertex ProjectionReferencePoint() {
    // Each call wraps the returned vertex pointer in a new owned wrapper.
    Graphic3d.Graphic3d_Vertex ret = new Graphic3d.Graphic3d_Vertex(OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_ProjectionReferencePoint(swigCPtr), true);
    return ret;
  }

  public double ViewPlaneDistance() {
    double ret = OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_ViewPlaneDistance(swigCPtr);
    return ret;
  }

  public void WindowLimit(ref double Umin, ref double Vmin, ref double Umax, ref double Vmax) {
    // The native call writes the four limits through the ref parameters; their incoming values are
    // passed in too. Any native error is rethrown after the call.
    OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_WindowLimit(swigCPtr, ref Umin, ref Vmin, ref Umax, ref Vmax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCustomMatrix() {
    // The answer comes straight from the native object, since nothing here tracks whether
    // SetCustomProjectionMatrix was called.
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_ViewMapping_IsCustomMatrix(swigCPtr);
    return ret;
  }

}

}
