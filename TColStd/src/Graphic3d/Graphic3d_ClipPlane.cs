/*
 * Wraps a native clip-plane object through a handle. Each member passes swigCPtr to a matching
 * entry in SWIG.OCCwrapCSharpPINVOKE and wraps any returned pointer in a new C# object. The plane
 * is set at construction (by copying another plane, or from a four-component equation or a gp_Pln)
 * or later through SetEquation, and is read back through GetEquation or ToPlane. Capping settings
 * (on/off, material, texture, hatch style) live on the native object and are exposed as
 * setter/getter pairs. Calls that pass another wrapper's pointer check for a pending exception
 * afterwards, so a native failure is thrown as a C# exception at the call site.
 */
namespace Graphic3d {

public class Graphic3d_ClipPlane : Standard.Standard_Transient {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn tells the base class whether this wrapper owns
  /// the native object, and every getter below except GetEquation passes true.
  /// </summary>
  internal Graphic3d_ClipPlane(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}

private void ensureTransientInheritance()
{
checkTransientInheritance();
}
  /// <summary>
  /// Creates a new native plane with default settings, and this wrapper owns it.
  /// </summary>
  public Graphic3d_ClipPlane() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_0(), true) {
  }

  /// <summary>
  /// The native side copies theOther and returns a new pointer, which this wrapper owns; theOther's
  /// own pointer is not shared.
  /// </summary>
  public Graphic3d_ClipPlane(Graphic3d_ClipPlane theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_1(Standard.Standard_Transient.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_ClipPlane(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t theEquation) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_2(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t.getCPtr(theEquation)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_ClipPlane(gp.gp_Pln thePlane) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_ClipPlane__SWIG_3(gp.gp_Pln.getCPtr(thePlane)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEquation(gp.gp_Pln thePlane) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_0(swigCPtr, gp.gp_Pln.getCPtr(thePlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEquation(SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t theEquation) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetEquation__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t.getCPtr(theEquation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other getters, the result is wrapped with ownership false, so disposing it does not
  /// free the native equation data. It is an opaque SWIG pointer type, not a managed vector.
  /// </summary>
  public SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t GetEquation() {
    SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t  ret = new SWIG.SWIGTYPE_p_NCollection_Vec4T_double_t(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetEquation(swigCPtr), false);
    return ret;
  }

  public bool IsOn() {
    bool  ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsOn(swigCPtr);
    return ret;
  }

  public void SetOn(bool theIsOn) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetOn(swigCPtr, theIsOn);
  }

  public void SetCapping(bool theIsOn) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCapping(swigCPtr, theIsOn);
  }

  public bool IsCapping() {
    bool  ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsCapping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the plane as a new owned gp_Pln wrapper, built from the native result.
  /// </summary>
  public gp.gp_Pln ToPlane() {
    gp.gp_Pln  ret = new gp.gp_Pln(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_ToPlane(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Produces a new owned wrapper around the native clone. Being virtual, a subclass may override
  /// it.
  /// </summary>
  public virtual Graphic3d_ClipPlane Clone() {
    Graphic3d_ClipPlane  ret = new Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_Clone(swigCPtr), true);
    return ret;
  }

  public void SetCappingMaterial(Graphic3d_MaterialAspect theMat) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingMaterial(swigCPtr, Graphic3d_MaterialAspect.getCPtr(theMat));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_MaterialAspect CappingMaterial() {
    Graphic3d_MaterialAspect  ret = new Graphic3d_MaterialAspect(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingMaterial(swigCPtr), true);
    return ret;
  }

  public void SetCappingTexture(Graphic3d_TextureMap theTexture) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingTexture(swigCPtr, Standard.Standard_Transient.getCPtr(theTexture));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_TextureMap CappingTexture() {
    Graphic3d_TextureMap  ret = new Graphic3d_TextureMap(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingTexture(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, and CappingHatch casts the returned int straight back, so
  /// neither direction checks the value against the defined members.
  /// </summary>
  public void SetCappingHatch(Aspect.Aspect_HatchStyle theStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatch(swigCPtr, (int)theStyle);
  }

  public Aspect.Aspect_HatchStyle CappingHatch() {
    Aspect.Aspect_HatchStyle ret = (Aspect.Aspect_HatchStyle)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingHatch(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Switches hatching on or off through a call separate from the style chosen by SetCappingHatch;
  /// IsHatchOn reports the resulting state.
  /// </summary>
  public void SetCappingHatchOn() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOn(swigCPtr);
  }

  public void SetCappingHatchOff() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_SetCappingHatchOff(swigCPtr);
  }

  public bool IsHatchOn() {
    bool  ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_IsHatchOn(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_AsciiString GetId() {
    TCollection.TCollection_AsciiString  ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_GetId(swigCPtr), true);
    return ret;
  }

  public Graphic3d_AspectFillArea3d CappingAspect() {
    Graphic3d_AspectFillArea3d  ret = new Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_CappingAspect(swigCPtr), true);
    return ret;
  }

  public uint MCountEquation() {
    uint ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountEquation(swigCPtr);
    return ret;
  }

  public uint MCountAspect() {
    uint ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_MCountAspect(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned Standard_Type for the native object's runtime type, which can be compared
  /// with the result of TypeOf.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type  ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Asks the native side to cast T to this type and always wraps the returned pointer with
  /// ownership true. The pending-exception check rethrows any error the native cast raised.
  /// </summary>
  public static Graphic3d_ClipPlane DownCast(Standard.Standard_Transient T) {
    Graphic3d_ClipPlane ret = new Graphic3d_ClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and describes the class rather than one object.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type  ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ClipPlane_TypeOf(), true);
    return ret;
  }

}

}
