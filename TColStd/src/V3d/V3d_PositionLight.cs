/*
 * Holds the operations shared by native lights that have a position and a target. Setters send
 * coordinates or a radius straight to the native object, getters fill ref variables, and view
 * calls such as OnHideFace, OnSeeFace, Tracking, SeeOrHide and Display pass the view's raw
 * pointer. SetPosition, Position and both Display overloads are virtual, and V3d_DirectionalLight
 * and V3d_PositionalLight override SetPosition, Position and the two-argument Display. There is
 * only an internal pointer constructor, so .NET code gets instances through a subclass or
 * DownCast.
 */
namespace V3d {
using System;

public class V3d_PositionLight : V3d.V3d_Light {
  internal V3d_PositionLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Virtual: a call on a subclass instance dispatches to that subclass's native entry point
  /// instead of this one.
  /// </summary>
  public virtual void SetPosition(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetPosition(swigCPtr, X, Y, Z);
  }

  public void SetTarget(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetTarget(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// The radius is sent as given, with no range check on the .NET side.
  /// </summary>
  public void SetRadius(double Radius) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SetRadius(swigCPtr, Radius);
  }

  public void OnHideFace(V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_OnHideFace(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnSeeFace(V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_OnSeeFace(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Xpix and Ypix cross as ints, together with the view pointer and the pointer of the WathPick
  /// wrapper. Any recorded native error is rethrown after the call.
  /// </summary>
  public void Tracking(V3d_View aView, SWIG.SWIGTYPE_p_V3d_TypeOfPickLight WathPick, int Xpix, int Ypix) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Tracking(swigCPtr, Standard.Standard_Transient.getCPtr(aView), SWIG.SWIGTYPE_p_V3d_TypeOfPickLight.getCPtr(WathPick), Xpix, Ypix);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View aView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation Representation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Display__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(Representation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither V3d_DirectionalLight nor V3d_PositionalLight overrides this one-argument form, so for
  /// both it calls V3d_PositionLight_Display__SWIG_1.
  /// </summary>
  public virtual void Display(V3d_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Display__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Erase(swigCPtr);
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native bool is returned only after the pending-exception check, so a recorded error throws
  /// instead of yielding a value.
  /// </summary>
  public bool SeeOrHide(V3d_View aView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_SeeOrHide(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual getter. The three variables must be definitely assigned before the call, as C#
  /// requires for ref arguments.
  /// </summary>
  public virtual void Position(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Position(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills X, Y and Z from the native object using the same pattern as Position. It is not virtual,
  /// so both subclasses share this entry point.
  /// </summary>
  public void Target(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_Target(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast, and the returned pointer is always wrapped as an owning
  /// V3d_PositionLight.
  /// </summary>
  public static new V3d_PositionLight DownCast(Standard.Standard_Transient T) {
    V3d_PositionLight ret = new V3d_PositionLight(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionLight_TypeOf(), true);
    return ret;
  }

}

}
