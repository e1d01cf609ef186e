/*
 * Wraps a native plane object held as four doubles, theA to theD. Construction takes from zero to
 * four of these values, and each count maps to its own native constructor. SetPlane later replaces
 * all four at once, while Plane reads them back through ref parameters. Display, Erase and
 * IsDisplayed pass the request straight to the native object, and ClipPlane hands out a new owning
 * Graphic3d_ClipPlane wrapper. The constructors here do not check for a pending native exception.
 */
namespace V3d {
using System;

public class V3d_Plane : MMgt.MMgt_TShared {
  internal V3d_Plane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The overloads run from four values down to none. Values left out are not sent, so whatever the
  /// native constructor uses for them cannot be seen from here.
  /// </summary>
  public V3d_Plane(double theA, double theB, double theC, double theD) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_0(theA, theB, theC, theD), true) {
  }

  public V3d_Plane(double theA, double theB, double theC) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_1(theA, theB, theC), true) {
  }

  public V3d_Plane(double theA, double theB) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_2(theA, theB), true) {
  }

  public V3d_Plane(double theA) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_3(theA), true) {
  }

  public V3d_Plane() : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Plane__SWIG_4(), true) {
  }

  /// <summary>
  /// Replaces all four values in one call, and no pending-exception check follows.
  /// </summary>
  public void SetPlane(double theA, double theB, double theC, double theD) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_SetPlane(swigCPtr, theA, theB, theC, theD);
  }

  /// <summary>
  /// Virtual, so a subclass can replace either overload. The color crosses as a pointer from its
  /// own getCPtr rather than by value.
  /// </summary>
  public virtual void Display(V3d_View theView, Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView), Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(V3d_View theView) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Display__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Erase(swigCPtr);
  }

  /// <summary>
  /// All four ref variables must be assigned before the call. The native call writes the stored
  /// values into them, and a recorded native error is then rethrown.
  /// </summary>
  public void Plane(ref double theA, ref double theB, ref double theC, ref double theD) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_Plane(swigCPtr, ref theA, ref theB, ref theC, ref theD);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_IsDisplayed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning Graphic3d_ClipPlane.
  /// </summary>
  public Graphic3d.Graphic3d_ClipPlane ClipPlane() {
    Graphic3d.Graphic3d_ClipPlane ret = new Graphic3d.Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_ClipPlane(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast. The native result is always wrapped as an owning V3d_Plane.
  /// </summary>
  public new static V3d_Plane DownCast(Standard.Standard_Transient T) {
    V3d_Plane ret = new V3d_Plane(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Plane_TypeOf(), true);
    return ret;
  }

}

}
