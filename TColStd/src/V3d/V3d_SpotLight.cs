/*
 * Exposes a native spot-light object to C# through P/Invoke calls on OCCwrapCSharpPINVOKE, where
 * each instance holds only the native pointer swigCPtr from V3d_PositionLight. Each public
 * constructor first calls a native factory and then hands the returned pointer, with ownership set
 * to true, to the internal constructor. Setters, getters and type queries forward swigCPtr plus
 * their arguments to the matching native entry point. After calls that can report a native error,
 * a pending exception is pulled from SWIGPendingException and rethrown in C#. Getters that yield
 * several numbers return them through ref parameters.
 */
namespace V3d {
using System;
using SWIG;

/// <summary>
/// Adds spot-light members to V3d_PositionLight; SetPosition, Position and Display override the
/// base versions, so callers holding the base type reach these native entry points.
/// </summary>
public class V3d_SpotLight : V3d_PositionLight {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true makes this wrapper responsible for the
  /// native reference, which is why every public constructor and DownCast pass true here.
  /// </summary>
  internal V3d_SpotLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this class holds no extra managed state that needs releasing beyond what the
  /// base handles.
  /// </summary>
  protected override void disposeUnused()
  {
  }

/// <summary>
/// Private helper that only calls the base checkTransientInheritance; nothing shown in this class
/// calls it.
/// </summary>
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// First constructor family, SWIG_0 to SWIG_6, each dropping one more trailing argument down to
  /// just viewer and position; omitted values are left to the native entry point chosen. Direction
  /// and Color are passed as int, so their enum numbering must match the native side. VM is passed
  /// by its native pointer from Standard_Transient.getCPtr.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2, double Concentration, double Angle) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_0(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction, (int)Color, Attenuation1, Attenuation2, Concentration, Angle), true) {
    // The native factory cannot throw into managed code, so a recorded error is checked right
    // after the call and rethrown before the new wrapper is used.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2, double Concentration) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_1(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction, (int)Color, Attenuation1, Attenuation2, Concentration), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_2(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction, (int)Color, Attenuation1, Attenuation2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color, double Attenuation1) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_3(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction, (int)Color, Attenuation1), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction, Quantity.Quantity_NameOfColor Color) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_4(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction, (int)Color), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z, V3d_TypeOfOrientation Direction) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_5(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Direction), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double X, double Y, double Z) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_6(Standard.Standard_Transient.getCPtr(VM), X, Y, Z), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Second family, SWIG_7 to SWIG_12, takes two coordinate triples instead of a position and an
  /// orientation enum; like the first family it shortens by one trailing argument per overload,
  /// ending at the six coordinates.
  /// </summary>
  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2, double Concentration, double Angle) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_7(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1, Attenuation2, Concentration, Angle), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2, double Concentration) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_8(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1, Attenuation2, Concentration), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_9(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1, Attenuation2), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_10(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_11(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_SpotLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp) : this(OCCwrapCSharpPINVOKE.new_V3d_SpotLight__SWIG_12(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base setter so a base-typed reference still reaches the spot-light native call.
  /// </summary>
  public override void SetPosition(double X, double Y, double Z) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetPosition(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// Sets the direction from three vector components, passed to the native side unchanged.
  /// </summary>
  public void SetDirection(double Vx, double Vy, double Vz) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_0(swigCPtr, Vx, Vy, Vz);
  }

  /// <summary>
  /// Same native object as the vector overload, but the direction comes from the enum, sent as its
  /// integer value.
  /// </summary>
  public void SetDirection(V3d_TypeOfOrientation Orientation) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetDirection__SWIG_1(swigCPtr, (int)Orientation);
  }

  /// <summary>
  /// Stores both attenuation values in one native call; Attenuation reads them back in the same
  /// order.
  /// </summary>
  public void SetAttenuation(double A1, double A2) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetAttenuation(swigCPtr, A1, A2);
  }

  public void SetConcentration(double C) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetConcentration(swigCPtr, C);
  }

  public void SetAngle(double Angle) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_SetAngle(swigCPtr, Angle);
  }

  /// <summary>
  /// Representation is an opaque pointer wrapper, so only its raw pointer crosses to native code;
  /// aView is likewise passed by its native pointer.
  /// </summary>
  public override void Display(V3d_View aView, SWIGTYPE_p_V3d_TypeOfRepresentation Representation) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(aView), SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(Representation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code writes the three components into the caller's variables; their incoming values are
  /// overwritten.
  /// </summary>
  public void Direction(ref double Vx, ref double Vy, ref double Vz) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_Direction(swigCPtr, ref Vx, ref Vy, ref Vz);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills X, Y and Z in place, as the base Position does, then checks for a pending native error.
  /// </summary>
  public override void Position(ref double X, ref double Y, ref double Z) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_Position(swigCPtr, ref X, ref Y, ref Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes A1 and A2 in the order SetAttenuation takes them.
  /// </summary>
  public void Attenuation(ref double A1, ref double A2) {
    OCCwrapCSharpPINVOKE.V3d_SpotLight_Attenuation(swigCPtr, ref A1, ref A2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value directly; no managed copy is cached, so each call reads the current
  /// native state.
  /// </summary>
  public double Concentration() {
    double ret = OCCwrapCSharpPINVOKE.V3d_SpotLight_Concentration(swigCPtr);
    return ret;
  }

  public double Angle() {
    double ret = OCCwrapCSharpPINVOKE.V3d_SpotLight_Angle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning Standard_Type wrapper around the native type descriptor.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.V3d_SpotLight_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns as an owning V3d_SpotLight; T is sent by
  /// its native pointer, and a pending native error is rethrown before the result is returned.
  /// </summary>
  public static V3d_SpotLight DownCast(Standard.Standard_Transient T) {
    V3d_SpotLight ret = new V3d_SpotLight(OCCwrapCSharpPINVOKE.V3d_SpotLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the type descriptor is available without an instance; the wrapper returned owns its
  /// native reference.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.V3d_SpotLight_TypeOf(), true);
    return ret;
  }

}

}
