/*
 * Wraps a native view-orientation object: a reference point, a reference plane vector, an up
 * vector, a twist, axial scale factors and an optional custom model-view matrix. Constructors
 * build it either from vectors, from a vector plus a twist, or from azimuth, inclination and
 * twist. Setters and getters forward to OCCwrapCSharpPINVOKE. Getters return new owning wrappers,
 * so changing a returned vector does not touch this object unless it is passed back through a
 * setter.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Visual3d {
public class Visual3d_ViewOrientation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Visual3d_ViewOrientation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A non-owning wrapper keeps Parent referenced so the parent stays reachable while this wrapper
  /// is used.
  /// </summary>
  internal Visual3d_ViewOrientation(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Visual3d_ViewOrientation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_ViewOrientation() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before the native delete and always zeroes the handle, so repeated calls are
  /// harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Visual3d_ViewOrientation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Visual3d_ViewOrientation() : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewOrientation__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes the point and both vectors as native handles. A null argument becomes a zero handle
  /// through getCPtr.
  /// </summary>
  public Visual3d_ViewOrientation(Graphic3d.Graphic3d_Vertex VRP, Graphic3d.Graphic3d_Vector VPN, Graphic3d.Graphic3d_Vector VUP) : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewOrientation__SWIG_1(Graphic3d.Graphic3d_Vertex.getCPtr(VRP), Graphic3d.Graphic3d_Vector.getCPtr(VPN), Graphic3d.Graphic3d_Vector.getCPtr(VUP)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Visual3d_ViewOrientation(Graphic3d.Graphic3d_Vertex VRP, Graphic3d.Graphic3d_Vector VPN, double Twist) : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewOrientation__SWIG_2(Graphic3d.Graphic3d_Vertex.getCPtr(VRP), Graphic3d.Graphic3d_Vector.getCPtr(VPN), Twist), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the orientation from a point and three angles passed as plain doubles.
  /// </summary>
  public Visual3d_ViewOrientation(Graphic3d.Graphic3d_Vertex VRP, double Azim, double Inc, double Twist) : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewOrientation__SWIG_3(Graphic3d.Graphic3d_Vertex.getCPtr(VRP), Azim, Inc, Twist), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewReferencePlane(Graphic3d.Graphic3d_Vector VPN) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_SetViewReferencePlane(swigCPtr, Graphic3d.Graphic3d_Vector.getCPtr(VPN));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewReferencePoint(Graphic3d.Graphic3d_Vertex VRP) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_SetViewReferencePoint(swigCPtr, Graphic3d.Graphic3d_Vertex.getCPtr(VRP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetViewReferenceUp(Graphic3d.Graphic3d_Vector VUP) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_SetViewReferenceUp(swigCPtr, Graphic3d.Graphic3d_Vector.getCPtr(VUP));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no pending-exception check, unlike the setters that take object handles.
  /// </summary>
  public void SetAxialScale(double Sx, double Sy, double Sz) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_SetAxialScale(swigCPtr, Sx, Sy, Sz);
  }

  /// <summary>
  /// The matrix is passed through Standard_Transient.getCPtr, so it goes as a transient handle.
  /// </summary>
  public void SetCustomModelViewMatrix(TColStd.TColStd_HArray2OfReal Mat) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_SetCustomModelViewMatrix(swigCPtr, Standard.Standard_Transient.getCPtr(Mat));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Twist() {
    double ret = OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_Twist(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new Graphic3d_Vector that owns its native copy.
  /// </summary>
  public Graphic3d.Graphic3d_Vector ViewReferencePlane() {
    Graphic3d.Graphic3d_Vector tmpRet = new Graphic3d.Graphic3d_Vector(OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_ViewReferencePlane(swigCPtr), true);
    return tmpRet;
  }

  public Graphic3d.Graphic3d_Vertex ViewReferencePoint() {
    Graphic3d.Graphic3d_Vertex tmpRet = new Graphic3d.Graphic3d_Vertex(OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_ViewReferencePoint(swigCPtr), true);
    return tmpRet;
  }

  public Graphic3d.Graphic3d_Vector ViewReferenceUp() {
    Graphic3d.Graphic3d_Vector tmpRet = new Graphic3d.Graphic3d_Vector(OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_ViewReferenceUp(swigCPtr), true);
    return tmpRet;
  }

  /// <summary>
  /// Fills the caller's variables through ref. For example, with double x=0,y=0,z=0, calling
  /// AxialScale(ref x, ref y, ref z) leaves the three native scale factors in x, y and z.
  /// </summary>
  public void AxialScale(ref double Sx, ref double Sy, ref double Sz) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_AxialScale(swigCPtr, ref Sx, ref Sy, ref Sz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsCustomMatrix() {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_ViewOrientation_IsCustomMatrix(swigCPtr);
    return ret;
  }

}
}
