/*
 * Forwards presentation-manager operations on presentable objects to a native 3D presentation
 * manager: colouring, bounding boxes, connecting, transforming, placing, moving, shading and
 * casting presentations. Every handle-type argument is turned into a raw pointer with
 * Standard_Transient.getCPtr, so a null argument reaches the native side as a zero pointer. Enum
 * arguments are passed as their integer values. After most native calls the pending-exception slot
 * is checked, and any exception recorded by the native side is rethrown in C#. Overloads that
 * leave out trailing arguments call separate native entry points rather than filling in a value
 * here.
 */
namespace PrsMgr {
using System;
using SWIG;

public class PrsMgr_PresentationManager3d : PrsMgr_PresentationManager {
  /// <summary>
  /// The pointer goes straight to the base without an upcast step, and the pointer field used by
  /// every method below comes from the base.
  /// </summary>
  internal PrsMgr_PresentationManager3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
checkTransientInheritance();
  }

  /// <summary>
  /// The structure manager is passed through the Standard_Transient pointer accessor; the new
  /// native manager is owned by this wrapper, and a native exception raised during construction is
  /// rethrown here.
  /// </summary>
  public PrsMgr_PresentationManager3d(Graphic3d.Graphic3d_StructureManager aStructureManager) : this(OCCwrapCSharpPINVOKE.new_PrsMgr_PresentationManager3d(Standard.Standard_Transient.getCPtr(aStructureManager)), true) {
if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer comes from the native object rather than from a constant in this class.
  /// </summary>
  public override bool Is3D() {
    bool ret = OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Is3D(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The colour enum is sent as its integer value, and aMode is passed along unchanged.
  /// </summary>
  public void Color(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Quantity.Quantity_NameOfColor aColor, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Color__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), (int)aColor, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls a different native entry point that takes no mode, so which mode is used
  /// is decided on the native side.
  /// </summary>
  public void Color(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Quantity.Quantity_NameOfColor aColor) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Color__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), (int)aColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Color(PrsMgr.PrsMgr_PresentableObject aPresentableObject) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Color__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Color: this version passes aMode through, while the one below calls a native
  /// entry point without it.
  /// </summary>
  public void BoundBox(PrsMgr.PrsMgr_PresentableObject aPresentableObject, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_BoundBox__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void BoundBox(PrsMgr.PrsMgr_PresentableObject aPresentableObject) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_BoundBox__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most methods here, no pending-exception check follows this call.
  /// </summary>
  public override void BeginDraw() {
OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_BeginDraw(swigCPtr);
  }

  public void AddToImmediateList(Prs3d.Prs3d_Presentation aPrs) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_AddToImmediateList(swigCPtr, Standard.Standard_Transient.getCPtr(aPrs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DoubleBuffer is passed to the native EndDraw unchanged; the overload below omits it and uses a
  /// separate entry point.
  /// </summary>
  public override void EndDraw(Viewer.Viewer_View aView, bool DoubleBuffer) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_EndDraw__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aView), DoubleBuffer);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void EndDraw(Viewer.Viewer_View aView) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_EndDraw__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four-argument form passes both objects and both mode values in this order; each shorter
  /// overload drops the last argument and calls its own native entry point.
  /// </summary>
  public void Connect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, PrsMgr.PrsMgr_PresentableObject anOtherObject, int aMode, int anOtherMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(anOtherObject), aMode, anOtherMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, PrsMgr.PrsMgr_PresentableObject anOtherObject, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(anOtherObject), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, PrsMgr.PrsMgr_PresentableObject anOtherObject) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Connect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(anOtherObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transform and Multiply both take a Geom_Transformation handle and an optional mode, but they
  /// call different native functions, so they are not interchangeable here.
  /// </summary>
  public void Transform(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Geom.Geom_Transformation aTransformation, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Transform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aTransformation), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Geom.Geom_Transformation aTransformation) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Transform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aTransformation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Place and Move both take X, Y and Z values and an optional mode, but each reaches its own
  /// native function.
  /// </summary>
  public void Place(PrsMgr.PrsMgr_PresentableObject aPresentableObject, double X, double Y, double Z, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Place__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), X, Y, Z, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Place(PrsMgr.PrsMgr_PresentableObject aPresentableObject, double X, double Y, double Z) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Place__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), X, Y, Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiply(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Geom.Geom_Transformation aTransformation, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Multiply__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aTransformation), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Multiply(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Geom.Geom_Transformation aTransformation) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Multiply__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aTransformation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Move(PrsMgr.PrsMgr_PresentableObject aPresentableObject, double X, double Y, double Z, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Move__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), X, Y, Z, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Move(PrsMgr.PrsMgr_PresentableObject aPresentableObject, double X, double Y, double Z) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_Move__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), X, Y, Z);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper marked as owning the returned pointer, so repeated calls give
  /// distinct C# objects.
  /// </summary>
  public Graphic3d.Graphic3d_StructureManager StructureManager() {
    Graphic3d.Graphic3d_StructureManager ret = new Graphic3d.Graphic3d_StructureManager(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_StructureManager(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The colour and material enums are both sent as integers; the overloads taking a
  /// Prs3d_ShadingAspect send a handle instead.
  /// </summary>
  public void SetShadingAspect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Quantity.Quantity_NameOfColor aColor, Graphic3d.Graphic3d_NameOfMaterial aMaterial, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_SetShadingAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), (int)aColor, (int)aMaterial, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadingAspect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Quantity.Quantity_NameOfColor aColor, Graphic3d.Graphic3d_NameOfMaterial aMaterial) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_SetShadingAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), (int)aColor, (int)aMaterial);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadingAspect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Prs3d.Prs3d_ShadingAspect aShadingAspect, int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_SetShadingAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aShadingAspect), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShadingAspect(PrsMgr.PrsMgr_PresentableObject aPresentableObject, Prs3d.Prs3d_ShadingAspect aShadingAspect) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_SetShadingAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), Standard.Standard_Transient.getCPtr(aShadingAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created before the pending-exception check. When the native call records an
  /// exception, the new wrapper is dropped and the exception is thrown instead of returned.
  /// </summary>
  public PrsMgr_Presentation3d CastPresentation(PrsMgr.PrsMgr_PresentableObject aPresentableObject, int aMode) {
    PrsMgr_Presentation3d ret = new PrsMgr_Presentation3d(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_CastPresentation__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject), aMode), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrsMgr_Presentation3d CastPresentation(PrsMgr.PrsMgr_PresentableObject aPresentableObject) {
    PrsMgr_Presentation3d ret = new PrsMgr_Presentation3d(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_CastPresentation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPresentableObject)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime type of the native object through a new owning Standard_Type wrapper.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A new wrapper is always returned, never null, so the outcome of the cast cannot be tested with
  /// a null check on the result.
  /// </summary>
  public static PrsMgr_PresentationManager3d DownCast(Standard.Standard_Transient T) {
    PrsMgr_PresentationManager3d ret = new PrsMgr_PresentationManager3d(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new to hide the base's static TypeOf; it gives this class's type without needing
  /// an instance.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager3d_TypeOf(), true);
    return ret;
  }

}

}
