/*
 * Managed view of a native drawer that holds display settings: numeric parameters such as
 * discretisation and deviation values, on/off drawing flags, and aspect objects for lines, points,
 * text, shading, planes, datums and dimensions. Every member forwards straight to the native
 * object through its pointer, so all state lives on the native side and nothing is cached here.
 * Aspect getters return a fresh wrapper on each call, and the four setters pass plain doubles
 * through without managed validation.
 */
namespace Prs3d {

using System;

public class Prs3d_Drawer : MMgt.MMgt_TShared {
  internal Prs3d_Drawer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Forwards to the native drawer and returns its integer unchanged. With no caching here, a
  /// changed native setting shows up on the next call.
  /// </summary>
  public virtual int Discretisation() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_Discretisation(swigCPtr);
    return ret;
  }

  public virtual double MaximalParameterValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalParameterValue(swigCPtr);
    return ret;
  }

  public virtual bool IsoOnPlane() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_IsoOnPlane(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new Prs3d_IsoAspect marked as owner, so two calls
  /// give two distinct managed objects over whatever the native side returned.
  /// </summary>
  public virtual Prs3d_IsoAspect UIsoAspect() {
    Prs3d_IsoAspect ret = new Prs3d_IsoAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UIsoAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_IsoAspect VIsoAspect() {
    Prs3d_IsoAspect ret = new Prs3d_IsoAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VIsoAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Eight getters return Prs3d_LineAspect: this one, WireAspect, UnFreeBoundaryAspect, LineAspect,
  /// HiddenLineAspect, SeenLineAspect, VectorAspect and SectionAspect. Each reaches its own native
  /// entry point, so they are not interchangeable.
  /// </summary>
  public virtual Prs3d_LineAspect FreeBoundaryAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryAspect(swigCPtr), true);
    return ret;
  }

  public virtual bool FreeBoundaryDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_FreeBoundaryDraw(swigCPtr);
    return ret;
  }

  public virtual Prs3d_LineAspect WireAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireAspect(swigCPtr), true);
    return ret;
  }

  public virtual bool WireDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_WireDraw(swigCPtr);
    return ret;
  }

  public virtual Prs3d_LineAspect UnFreeBoundaryAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryAspect(swigCPtr), true);
    return ret;
  }

  public virtual bool UnFreeBoundaryDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_UnFreeBoundaryDraw(swigCPtr);
    return ret;
  }

  public virtual Prs3d_LineAspect LineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TextAspect(swigCPtr), true);
    return ret;
  }

  public virtual bool LineArrowDraw() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LineArrowDraw(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the same kind of object as Prs3d_ArrowAspect.DownCast, but builds it here directly as
  /// an owned wrapper without any cast.
  /// </summary>
  public virtual Prs3d_ArrowAspect ArrowAspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ArrowAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_PointAspect PointAspect() {
    Prs3d_PointAspect ret = new Prs3d_PointAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PointAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_ShadingAspect ShadingAspect() {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ShadingAspect(swigCPtr), true);
    return ret;
  }

  public virtual bool ShadingAspectGlobal() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_ShadingAspectGlobal(swigCPtr);
    return ret;
  }

  public virtual bool DrawHiddenLine() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DrawHiddenLine(swigCPtr);
    return ret;
  }

  public virtual Prs3d_LineAspect HiddenLineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HiddenLineAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_LineAspect SeenLineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SeenLineAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_PlaneAspect PlaneAspect() {
    Prs3d_PlaneAspect ret = new Prs3d_PlaneAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_PlaneAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_LineAspect VectorAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_VectorAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_DatumAspect DatumAspect() {
    Prs3d_DatumAspect ret = new Prs3d_DatumAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DatumAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native integer is cast to Aspect_TypeOfDeflection without a range check, so an unknown
  /// value passes through as an unnamed enum value.
  /// </summary>
  public virtual Aspect.Aspect_TypeOfDeflection TypeOfDeflection() {
    Aspect.Aspect_TypeOfDeflection ret = (Aspect.Aspect_TypeOfDeflection)SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOfDeflection(swigCPtr);
    return ret;
  }

  public virtual Prs3d_LengthAspect LengthAspect() {
    Prs3d_LengthAspect ret = new Prs3d_LengthAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_LengthAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_AngleAspect AngleAspect() {
    Prs3d_AngleAspect ret = new Prs3d_AngleAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_AngleAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_RadiusAspect RadiusAspect() {
    Prs3d_RadiusAspect ret = new Prs3d_RadiusAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_RadiusAspect(swigCPtr), true);
    return ret;
  }

  public virtual Prs3d_LineAspect SectionAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SectionAspect(swigCPtr), true);
    return ret;
  }

  public virtual double MaximalChordialDeviation() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_MaximalChordialDeviation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the coefficient straight to the native overload with the __SWIG_1 suffix, with no range
  /// check made here. DeviationCoefficient queries the native side rather than a managed copy.
  /// </summary>
  public virtual void SetDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  /// <summary>
  /// Like SetDeviationCoefficient, it forwards an unchecked double, but through its own native
  /// entry point.
  /// </summary>
  public virtual void SetHLRDeviationCoefficient(double aCoefficient) {
    SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  /// <summary>
  /// The angle is forwarded as given, and this wrapper applies no unit conversion or bounds.
  /// </summary>
  public virtual void SetDeviationAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetDeviationAngle__SWIG_1(swigCPtr, anAngle);
  }

  public virtual void SetHLRAngle(double anAngle) {
    SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_SetHLRAngle__SWIG_1(swigCPtr, anAngle);
  }

  public virtual double DeviationCoefficient() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationCoefficient(swigCPtr);
    return ret;
  }

  public virtual double HLRDeviationCoefficient() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HLRDeviationCoefficient(swigCPtr);
    return ret;
  }

  public virtual double DeviationAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DeviationAngle(swigCPtr);
    return ret;
  }

  public virtual double HLRAngle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_HLRAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the MMgt_TShared version with this class's own native query, so a Drawer reports its
  /// native runtime type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Prs3d_Drawer DownCast(Standard.Standard_Transient T) {
    // Recovers a Drawer from a generic Standard_Transient. The returned wrapper always owns its
    // pointer, and a pending native exception is thrown instead of a value being returned.
    Prs3d_Drawer ret = new Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Returns the static class type and needs no instance, in contrast with DynamicType.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Drawer_TypeOf(), true);
    return ret;
  }

}

}
