/*
 * Wraps a native directional light for .NET callers: each public member forwards its arguments to
 * one entry point in SWIG.OCCwrapCSharpPINVOKE, passing the handle swigCPtr held by the base
 * wrapper, and enum arguments cross as their int values. Constructors obtain a new native pointer
 * and hand it to the internal constructor with ownership set to true, so this wrapper is
 * responsible for the native object. The SetPosition, Display and Position overrides replace the
 * V3d_PositionLight versions, so calls made through a base reference reach the directional-light
 * entry points.
 */
namespace V3d {
using System;

public class V3d_DirectionalLight : V3d.V3d_PositionLight {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base wrapper whether it must
  /// release the native object. The public constructors and DownCast both come through here.
  /// </summary>
  internal V3d_DirectionalLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Each overload calls its own numbered native constructor, and arguments left out here are not
  /// sent at all. The viewer crosses as its raw pointer from Standard_Transient.getCPtr. The
  /// pending-exception check after construction turns a recorded native failure into a .NET
  /// exception before the object is used.
  /// </summary>
  public V3d_DirectionalLight(V3d_Viewer VM, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color, bool Headlight) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_0(Standard.Standard_Transient.getCPtr(VM), (int)Direction, (int)Color, Headlight), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer VM, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_1(Standard.Standard_Transient.getCPtr(VM), (int)Direction, (int)Color), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer VM, V3d_TypeOfOrientation Direction) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_2(Standard.Standard_Transient.getCPtr(VM), (int)Direction), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer VM) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_3(Standard.Standard_Transient.getCPtr(VM)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the Xt/Yt/Zt triple and the Xp/Yp/Zp triple instead of a predefined orientation. The six
  /// doubles are sent unchanged, in that order.
  /// </summary>
  public V3d_DirectionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, bool Headlight) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_4(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Headlight), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_5(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_DirectionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_DirectionalLight__SWIG_6(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orientation crosses as its int value. No pending-exception check follows this call or the
  /// other setters in this class.
  /// </summary>
  public void SetDirection(V3d_TypeOfOrientation Direction) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_0(swigCPtr, (int)Direction);
  }

  public void SetDirection(double Xm, double Ym, double Zm) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDirection__SWIG_1(swigCPtr, Xm, Ym, Zm);
  }

  public void SetDisplayPosition(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetDisplayPosition(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// Overrides the base virtual, so V3d_PositionLight.SetPosition on a directional light lands here
  /// rather than in V3d_PositionLight_SetPosition.
  /// </summary>
  public override void SetPosition(double Xp, double Yp, double Zp) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_SetPosition(swigCPtr, Xp, Yp, Zp);
  }

  /// <summary>
  /// The representation is an opaque pointer wrapper, passed by its own getCPtr. Only this
  /// two-argument Display is overridden, so the one-argument form inherited from V3d_PositionLight
  /// still calls the base entry point.
  /// </summary>
  public override void Display(V3d_View aView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation Representation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(aView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(Representation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the position into the three ref variables. C# requires them to be assigned before the
  /// call, and their incoming values are what the native side receives.
  /// </summary>
  public override void Position(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Position(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplayPosition(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DisplayPosition(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the current direction into Vx, Vy and Vz using the same ref pattern as Position, then
  /// rethrows any recorded native error.
  /// </summary>
  public void Direction(ref double Vx, ref double Vy, ref double Vz) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_Direction(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast rather than overriding it, so which version runs depends on the class
  /// named at the call site. The pointer returned natively is always wrapped in a new owning
  /// V3d_DirectionalLight.
  /// </summary>
  public static new V3d_DirectionalLight DownCast(Standard.Standard_Transient T) {
    V3d_DirectionalLight ret = new V3d_DirectionalLight(SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType: returns the type descriptor for the class itself and needs
  /// no instance.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_DirectionalLight_TypeOf(), true);
    return ret;
  }

}

}
