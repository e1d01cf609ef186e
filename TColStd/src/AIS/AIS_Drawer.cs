/*
 * Exposes a native drawer object to C# by routing each call through OCCwrapCSharpPINVOKE with the
 * handle swigCPtr held by the base class. Getters pass that handle and return the native result,
 * either cast to a managed type or wrapped in a new managed aspect object that is told it owns the
 * memory. The overrides let code holding a Prs3d_Drawer reference reach these AIS_Drawer entry
 * points through virtual dispatch. Calls that take another managed wrapper convert it with
 * getCPtr. After the native call returns, they rethrow any exception the native side queued in
 * SWIGPendingException.
 */
namespace AIS {
  using System;
  using SWIG;

/// <summary>
/// Derives from Prs3d_Drawer and declares no managed fields, so every value read or written here
/// lives in the native object behind swigCPtr.
/// </summary>
public class AIS_Drawer : Prs3d.Prs3d_Drawer {
  /// <summary>
  /// Wraps an existing native pointer and hands both the pointer and the ownership flag to the base
  /// class unchanged. DownCast uses this path to build its result.
  /// </summary>
  internal AIS_Drawer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class contributes no extra step when unused resources
  /// are disposed.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native drawer and passes true, so this wrapper owns it from the start.
  /// </summary>
  public AIS_Drawer() : this(OCCwrapCSharpPINVOKE.new_AIS_Drawer(), true) {
  }

  public override Aspect.Aspect_TypeOfDeflection TypeOfDeflection() {
    // The native result is cast straight to the enum with no range check, so an unexpected code
    // yields an enum value with no named member rather than an error.
    Aspect.Aspect_TypeOfDeflection ret = (Aspect.Aspect_TypeOfDeflection)OCCwrapCSharpPINVOKE.AIS_Drawer_TypeOfDeflection(swigCPtr);
    return ret;
  }

  public override double MaximalChordialDeviation() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_MaximalChordialDeviation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The parameterless setters call the __SWIG_0 entry points and send no value. The overrides
  /// further down that take a double call __SWIG_1. The two forms are separate native calls;
  /// neither one calls the other on the managed side.
  /// </summary>
  public void SetDeviationCoefficient() {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetDeviationCoefficient__SWIG_0(swigCPtr);
  }

  public void SetHLRDeviationCoefficient() {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetHLRDeviationCoefficient__SWIG_0(swigCPtr);
  }

  public void SetDeviationAngle() {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetDeviationAngle__SWIG_0(swigCPtr);
  }

  public void SetHLRAngle() {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetHLRAngle__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Overriding the base setter means a call made through a Prs3d_Drawer reference still reaches
  /// this class's native entry point. The coefficient is passed through without any managed check.
  /// </summary>
  public override void SetDeviationCoefficient(double aCoefficient) {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  public override void SetHLRDeviationCoefficient(double aCoefficient) {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetHLRDeviationCoefficient__SWIG_1(swigCPtr, aCoefficient);
  }

  public override void SetDeviationAngle(double anAngle) {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetDeviationAngle__SWIG_1(swigCPtr, anAngle);
  }

  public override void SetHLRAngle(double anAngle) {
    OCCwrapCSharpPINVOKE.AIS_Drawer_SetHLRAngle__SWIG_1(swigCPtr, anAngle);
  }

  public override double DeviationCoefficient() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_DeviationCoefficient(swigCPtr);
    return ret;
  }

  public override double HLRDeviationCoefficient() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HLRDeviationCoefficient(swigCPtr);
    return ret;
  }

  public override double DeviationAngle() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_DeviationAngle(swigCPtr);
    return ret;
  }

  public override double HLRAngle() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HLRAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Previous* and IsOwn* query is a separate native read with no caching here. Calling one
  /// right after a setter therefore reflects whatever the native object now holds.
  /// </summary>
  public double PreviousDeviationCoefficient() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_PreviousDeviationCoefficient(swigCPtr);
    return ret;
  }

  public double PreviousHLRDeviationCoefficient() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_PreviousHLRDeviationCoefficient(swigCPtr);
    return ret;
  }

  public double PreviousDeviationAngle() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_PreviousDeviationAngle(swigCPtr);
    return ret;
  }

  public double PreviousHLRDeviationAngle() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_PreviousHLRDeviationAngle(swigCPtr);
    return ret;
  }

  public bool IsOwnDeviationCoefficient() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_IsOwnDeviationCoefficient(swigCPtr);
    return ret;
  }

  public bool IsOwnHLRDeviationCoefficient() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_IsOwnHLRDeviationCoefficient(swigCPtr);
    return ret;
  }

  public bool IsOwnDeviationAngle() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_IsOwnDeviationAngle(swigCPtr);
    return ret;
  }

  public bool IsOwnHLRDeviationAngle() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_IsOwnHLRDeviationAngle(swigCPtr);
    return ret;
  }

  public override int Discretisation() {
    int ret = OCCwrapCSharpPINVOKE.AIS_Drawer_Discretisation(swigCPtr);
    return ret;
  }

  public override double MaximalParameterValue() {
    double ret = OCCwrapCSharpPINVOKE.AIS_Drawer_MaximalParameterValue(swigCPtr);
    return ret;
  }

  public override bool IsoOnPlane() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_IsoOnPlane(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_IsoAspect UIsoAspect() {
    // Each call builds a new Prs3d_IsoAspect wrapper that owns its pointer. Two calls thus return
    // two distinct managed objects, and reference equality between them is false even if both wrap
    // the same native aspect.
    Prs3d.Prs3d_IsoAspect ret = new Prs3d.Prs3d_IsoAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_UIsoAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_IsoAspect VIsoAspect() {
    Prs3d.Prs3d_IsoAspect ret = new Prs3d.Prs3d_IsoAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_VIsoAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect FreeBoundaryAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_FreeBoundaryAspect(swigCPtr), true);
    return ret;
  }

  public override bool FreeBoundaryDraw() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_FreeBoundaryDraw(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect WireAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_WireAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The Has* queries are independent native calls. The matching aspect getters do not consult them
  /// on the managed side and always return a new wrapper around whatever pointer comes back.
  /// </summary>
  public bool HasLineAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasLineAspect(swigCPtr);
    return ret;
  }

  public bool HasWireAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasWireAspect(swigCPtr);
    return ret;
  }

  public override bool WireDraw() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_WireDraw(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect UnFreeBoundaryAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_UnFreeBoundaryAspect(swigCPtr), true);
    return ret;
  }

  public override bool UnFreeBoundaryDraw() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_UnFreeBoundaryDraw(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect LineAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_LineAspect(swigCPtr), true);
    return ret;
  }

  public bool HasTextAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasTextAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_TextAspect TextAspect() {
    Prs3d.Prs3d_TextAspect ret = new Prs3d.Prs3d_TextAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_TextAspect(swigCPtr), true);
    return ret;
  }

  public override bool LineArrowDraw() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_LineArrowDraw(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_ArrowAspect ArrowAspect() {
    Prs3d.Prs3d_ArrowAspect ret = new Prs3d.Prs3d_ArrowAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_ArrowAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_PointAspect PointAspect() {
    Prs3d.Prs3d_PointAspect ret = new Prs3d.Prs3d_PointAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_PointAspect(swigCPtr), true);
    return ret;
  }

  public bool HasPointAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasPointAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_ShadingAspect ShadingAspect() {
    Prs3d.Prs3d_ShadingAspect ret = new Prs3d.Prs3d_ShadingAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_ShadingAspect(swigCPtr), true);
    return ret;
  }

  public bool HasShadingAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasShadingAspect(swigCPtr);
    return ret;
  }

  public override bool ShadingAspectGlobal() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_ShadingAspectGlobal(swigCPtr);
    return ret;
  }

  public override bool DrawHiddenLine() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_DrawHiddenLine(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect HiddenLineAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_HiddenLineAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect SeenLineAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_SeenLineAspect(swigCPtr), true);
    return ret;
  }

  public bool HasPlaneAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasPlaneAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_PlaneAspect PlaneAspect() {
    Prs3d.Prs3d_PlaneAspect ret = new Prs3d.Prs3d_PlaneAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_PlaneAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect VectorAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_VectorAspect(swigCPtr), true);
    return ret;
  }

  public bool HasDatumAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasDatumAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_DatumAspect DatumAspect() {
    Prs3d.Prs3d_DatumAspect ret = new Prs3d.Prs3d_DatumAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_DatumAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_LengthAspect LengthAspect() {
    Prs3d.Prs3d_LengthAspect ret = new Prs3d.Prs3d_LengthAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_LengthAspect(swigCPtr), true);
    return ret;
  }

  public bool HasLengthAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasLengthAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_AngleAspect AngleAspect() {
    Prs3d.Prs3d_AngleAspect ret = new Prs3d.Prs3d_AngleAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_AngleAspect(swigCPtr), true);
    return ret;
  }

  public bool HasAngleAspect() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasAngleAspect(swigCPtr);
    return ret;
  }

  public override Prs3d.Prs3d_RadiusAspect RadiusAspect() {
    Prs3d.Prs3d_RadiusAspect ret = new Prs3d.Prs3d_RadiusAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_RadiusAspect(swigCPtr), true);
    return ret;
  }

  public override Prs3d.Prs3d_LineAspect SectionAspect() {
    Prs3d.Prs3d_LineAspect ret = new Prs3d.Prs3d_LineAspect(OCCwrapCSharpPINVOKE.AIS_Drawer_SectionAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the linked drawer wrapped as a base Prs3d_Drawer, whatever the native object's actual
  /// type. DownCast is needed to get a derived wrapper such as AIS_Drawer.
  /// </summary>
  public Prs3d.Prs3d_Drawer Link() {
    Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(OCCwrapCSharpPINVOKE.AIS_Drawer_Link__SWIG_0(swigCPtr), true);
    return ret;
  }

  public bool HasLink() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasLink(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overloads the Link getter above. The drawer is converted with getCPtr, and any pending native
  /// exception is rethrown right after the call, so a failed link surfaces here.
  /// </summary>
  public void Link(Prs3d.Prs3d_Drawer aDrawer) {
    OCCwrapCSharpPINVOKE.AIS_Drawer_Link__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDrawer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so subclasses can extend it. This version only forwards to the native call and
  /// touches no managed state.
  /// </summary>
  public virtual void ClearLocalAttributes() {
    OCCwrapCSharpPINVOKE.AIS_Drawer_ClearLocalAttributes(swigCPtr);
  }

  public bool WasLastLocal() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_WasLastLocal(swigCPtr);
    return ret;
  }

  public bool HasLocalAttributes() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_Drawer_HasLocalAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Asks the native object for its runtime type and wraps the result in a new owning Standard_Type
  /// on each call.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_Drawer_DynamicType(swigCPtr), true);
    return ret;
  }

  public static AIS_Drawer DownCast(Standard.Standard_Transient T) {
    // Wraps whatever pointer the native downcast returns in a new owning AIS_Drawer, with no
    // managed check of its own. The pending-exception check runs afterward, so if it throws, the
    // already-built wrapper is simply discarded.
    AIS_Drawer ret = new AIS_Drawer(OCCwrapCSharpPINVOKE.AIS_Drawer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance, unlike DynamicType. It returns a new owning Standard_Type
  /// wrapper for this class on each call.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_Drawer_TypeOf(), true);
    return ret;
  }

}

}
