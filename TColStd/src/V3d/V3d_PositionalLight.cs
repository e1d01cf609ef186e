/*
 * Wraps a native positional light that carries two attenuation values. Constructors take the
 * viewer plus either one point or a pair of coordinate triples, with an optional color and up to
 * two attenuation values, and each argument combination goes to a separate native constructor.
 * SetAttenuation and Attenuation write and read the two values. The SetPosition, Display and
 * Position overrides route base-class calls to this light's own entry points. The constructors,
 * Display, Position, Attenuation and DownCast check for a pending native exception, while the two
 * setters do not.
 */
namespace V3d {
using System;

public class V3d_PositionalLight : V3d.V3d_PositionLight {
  internal V3d_PositionalLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The seven-argument form takes one point X, Y, Z, a color cast to its int value, and two
  /// attenuation values. The three overloads below drop Attenuation2, then Attenuation1, then the
  /// color, and each calls the next numbered native constructor.
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer VM, double X, double Y, double Z, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_0(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Color, Attenuation1, Attenuation2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double X, double Y, double Z, Quantity.Quantity_NameOfColor Color, double Attenuation1) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_1(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Color, Attenuation1), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double X, double Y, double Z, Quantity.Quantity_NameOfColor Color) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_2(Standard.Standard_Transient.getCPtr(VM), X, Y, Z, (int)Color), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double X, double Y, double Z) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_3(Standard.Standard_Transient.getCPtr(VM), X, Y, Z), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form takes the Xt/Yt/Zt triple then the Xp/Yp/Zp triple, in that order. The overloads
  /// that follow drop trailing arguments in the same order as the one-point forms, ending with no
  /// color or attenuation.
  /// </summary>
  public V3d_PositionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1, double Attenuation2) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_4(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1, Attenuation2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color, double Attenuation1) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_5(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color, Attenuation1), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp, Quantity.Quantity_NameOfColor Color) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_6(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp, (int)Color), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PositionalLight(V3d_Viewer VM, double Xt, double Yt, double Zt, double Xp, double Yp, double Zp) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PositionalLight__SWIG_7(Standard.Standard_Transient.getCPtr(VM), Xt, Yt, Zt, Xp, Yp, Zp), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides V3d_PositionLight.SetPosition, so a base reference to this light reaches
  /// V3d_PositionalLight_SetPosition.
  /// </summary>
  public override void SetPosition(double X, double Y, double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetPosition(swigCPtr, X, Y, Z);
  }

  /// <summary>
  /// Both values are sent in one call, and there is no way to change just one of them. Read them
  /// first with Attenuation to keep the other value unchanged.
  /// </summary>
  public void SetAttenuation(double A1, double A2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_SetAttenuation(swigCPtr, A1, A2);
  }

  /// <summary>
  /// Overrides only the two-argument Display, so the one-argument overload still goes to the
  /// V3d_PositionLight entry point.
  /// </summary>
  public override void Display(V3d_View aView, SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation Representation) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Display(swigCPtr, Standard.Standard_Transient.getCPtr(aView), SWIG.SWIGTYPE_p_V3d_TypeOfRepresentation.getCPtr(Representation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base getter, so reading the position through a V3d_PositionLight reference
  /// reaches V3d_PositionalLight_Position.
  /// </summary>
  public override void Position(ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Position(swigCPtr, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills A1 and A2 from the native object. Both must be assigned before the call, as C# requires
  /// for ref arguments.
  /// </summary>
  public void Attenuation(ref double A1, ref double A2) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_Attenuation(swigCPtr, ref A1, ref A2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast. The native result is always wrapped as an owning V3d_PositionalLight.
  /// </summary>
  public static new V3d_PositionalLight DownCast(Standard.Standard_Transient T) {
    V3d_PositionalLight ret = new V3d_PositionalLight(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static descriptor for this class, available without an instance, unlike DynamicType.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PositionalLight_TypeOf(), true);
    return ret;
  }

}

}
