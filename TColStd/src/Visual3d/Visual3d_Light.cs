/*
 * Wraps a native light-source object in a managed class. Each constructor asks the native library
 * for a new light and hands the returned pointer to the MMgt_TShared base. Every other member
 * forwards the stored swigCPtr to a matching PINVOKE entry point. The constructor overloads differ
 * in which light parameters they supply: color, direction, position with two factors, or the full
 * set of spot parameters. Calls that pass wrapped objects check SWIGPendingException afterwards
 * and rethrow any exception the native side queued. Getters wrap returned pointers in new managed
 * objects, and the Values overloads read several parameters in one call.
 */
namespace Visual3d {
using System;

public class Visual3d_Light : MMgt.MMgt_TShared {
  /// <summary>
  /// The public constructors and DownCast use this to adopt a pointer the native side already
  /// produced, and cMemoryOwn goes unchanged to the base.
  /// </summary>
  internal Visual3d_Light(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no extra step there.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }
  /// <summary>
  /// Builds a default light through the native parameterless constructor, and true marks the new
  /// pointer as owned by this wrapper. No pending-exception check follows, unlike the overloads
  /// below.
  /// </summary>
  public Visual3d_Light() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_0(), true) {
  }

  /// <summary>
  /// Color is passed only as its native pointer, and any exception the native constructor queued is
  /// rethrown before the new object can be used.
  /// </summary>
  public Visual3d_Light(Quantity.Quantity_Color Color) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_1(Quantity.Quantity_Color.getCPtr(Color)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Visual3d_Light(Quantity.Quantity_Color Color, Graphic3d.Graphic3d_Vector Direction, bool Headlight) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_2(Quantity.Quantity_Color.getCPtr(Color), Graphic3d.Graphic3d_Vector.getCPtr(Direction), Headlight), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Visual3d_Light(Quantity.Quantity_Color Color, Graphic3d.Graphic3d_Vector Direction) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_3(Quantity.Quantity_Color.getCPtr(Color), Graphic3d.Graphic3d_Vector.getCPtr(Direction)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Position is an opaque vertex pointer type, and Fact1 and Fact2 are the same values that
  /// SetAttenuation1 and SetAttenuation2 later change.
  /// </summary>
  public Visual3d_Light(Quantity.Quantity_Color Color, SWIG.SWIGTYPE_p_Graphic3d_Vertex Position, double Fact1, double Fact2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_4(Quantity.Quantity_Color.getCPtr(Color), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Position), Fact1, Fact2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes every parameter that the widest Values overload reads back, in the same order: color,
  /// position, direction, concentration, the two factors, then the cone angle.
  /// </summary>
  public Visual3d_Light(Quantity.Quantity_Color Color, SWIG.SWIGTYPE_p_Graphic3d_Vertex Position, Graphic3d.Graphic3d_Vector Direction, double Concentration, double Fact1, double Fact2, double AngleCone) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_Light__SWIG_5(Quantity.Quantity_Color.getCPtr(Color), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Position), Graphic3d.Graphic3d_Vector.getCPtr(Direction), Concentration, Fact1, Fact2, AngleCone), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters that take only numbers or booleans call straight through with no pending-exception
  /// check, so no queued native exception is rethrown from them.
  /// </summary>
  public void SetAngle(double AngleCone) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetAngle(swigCPtr, AngleCone);
  }

  public void SetAttenuation1(double Fact1) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetAttenuation1(swigCPtr, Fact1);
  }

  public void SetAttenuation2(double Fact2) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetAttenuation2(swigCPtr, Fact2);
  }

  public void SetColor(Quantity.Quantity_Color Color) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetConcentration(double Concentration) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetConcentration(swigCPtr, Concentration);
  }

  public void SetDirection(Graphic3d.Graphic3d_Vector Direction) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetDirection(swigCPtr, Graphic3d.Graphic3d_Vector.getCPtr(Direction));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(SWIG.SWIGTYPE_p_Graphic3d_Vertex Position) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetPosition(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Position));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Headlight() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Headlight(swigCPtr);
    return ret;
  }

  public void SetHeadlight(bool theValue) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_SetHeadlight(swigCPtr, theValue);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each call gives a separate managed Color
  /// object.
  /// </summary>
  public Quantity.Quantity_Color Color() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Color(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native call returns an integer, and it is cast straight to the enum, so a value with no
  /// matching member still comes back as that number.
  /// </summary>
  public Visual3d_TypeOfLightSource LightType() {
    Visual3d_TypeOfLightSource ret = (Visual3d_TypeOfLightSource)SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_LightType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Color is never reassigned despite ref, because only its native pointer reaches the native
  /// call, so any result must land in the object the caller already holds.
  /// </summary>
  public void Values(ref Quantity.Quantity_Color Color) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Values__SWIG_0(swigCPtr, Quantity.Quantity_Color.getCPtr(Color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Values(ref Quantity.Quantity_Color Color, ref Graphic3d.Graphic3d_Vector Direction) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Values__SWIG_1(swigCPtr, Quantity.Quantity_Color.getCPtr(Color), Graphic3d.Graphic3d_Vector.getCPtr(Direction));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fact1 and Fact2 are passed by reference, so the native call can overwrite the caller's
  /// variables. Position is an opaque pointer passed by value.
  /// </summary>
  public void Values(ref Quantity.Quantity_Color Color, SWIG.SWIGTYPE_p_Graphic3d_Vertex Position, ref double Fact1, ref double Fact2) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Values__SWIG_2(swigCPtr, Quantity.Quantity_Color.getCPtr(Color), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Position), ref Fact1, ref Fact2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Values(ref Quantity.Quantity_Color Color, SWIG.SWIGTYPE_p_Graphic3d_Vertex Position, ref Graphic3d.Graphic3d_Vector Direction, ref double Concentration, ref double Fact1, ref double Fact2, ref double AngleCone) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_Values__SWIG_3(swigCPtr, Quantity.Quantity_Color.getCPtr(Color), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Position), Graphic3d.Graphic3d_Vector.getCPtr(Direction), ref Concentration, ref Fact1, ref Fact2, ref AngleCone);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, unlike Color and DynamicType, so the returned object is not
  /// marked as owning its pointer.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_CLight CLight() {
    SWIG.SWIGTYPE_p_Graphic3d_CLight ret = new SWIG.SWIGTYPE_p_Graphic3d_CLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_CLight(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the base so type queries report the native dynamic type, and the result is a new
  /// owning wrapper.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes T's native pointer to the native downcast and wraps whatever pointer comes back as an
  /// owning Visual3d_Light. It then rethrows any exception the native side queued.
  /// </summary>
  public static Visual3d_Light DownCast(Standard.Standard_Transient T) {
    Visual3d_Light ret = new Visual3d_Light(SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType that needs no instance and returns a new owning wrapper each
  /// call.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_Light_TypeOf(), true);
    return ret;
  }

}

}
