/*
 * Exposes a native OpenGL graphic driver to C# through SWIG. Every member passes the handle
 * swigCPtr, inherited from the Graphic3d_GraphicDriver base, to a matching OCCwrapCSharpPINVOKE
 * entry point, and turns each argument into a native pointer, an int or a plain value. Views,
 * layers, structures and frame buffers travel as opaque SWIGTYPE wrappers, and their getCPtr gives
 * the address handed across. After most calls a pending native exception is retrieved and
 * rethrown, so errors surface at the call site. Overloads that drop trailing arguments reach
 * separately numbered entry points, which leaves those values to native code. Returned wrappers
 * either own their native memory (flag true) or only borrow it (flag false).
 */
namespace OpenGl {
using System;
using SWIG;

/// <summary>
/// Overrides the virtual operations of Graphic3d_GraphicDriver, so code that holds the base type
/// reaches this OpenGl native implementation. The class declares no fields, so all state lives on
/// the native side behind swigCPtr.
/// </summary>
public class OpenGl_GraphicDriver : global::Graphic3d.Graphic3d_GraphicDriver {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells the base whether this wrapper is
  /// responsible for the native object. Both public constructors and DownCast pass true here.
  /// </summary>
  internal OpenGl_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    // Nothing to do.
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native driver for the given display connection and wraps it with ownership, so
  /// this wrapper is responsible for it. theDisp crosses as a Standard_Transient pointer. The
  /// pending-exception check runs only after the chained constructor has already stored the
  /// pointer.
  /// </summary>
  public OpenGl_GraphicDriver(global::Aspect.Aspect_DisplayConnection theDisp, bool theToInitialize) : this(OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_0(global::Standard.Standard_Transient.getCPtr(theDisp), theToInitialize), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the two-argument constructor but uses its own entry point, which has no
  /// theToInitialize, so that flag's value is decided natively.
  /// </summary>
  public OpenGl_GraphicDriver(global::Aspect.Aspect_DisplayConnection theDisp) : this(OCCwrapCSharpPINVOKE.new_OpenGl_GraphicDriver__SWIG_1(global::Standard.Standard_Transient.getCPtr(theDisp)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards with no pending-exception check, so this method does not rethrow a native error as a
  /// C# exception.
  /// </summary>
  public void ReleaseContext() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ReleaseContext(swigCPtr);
  }

  /// <summary>
  /// Returns the native boolean as is. Like ReleaseContext, it performs no pending-exception check.
  /// </summary>
  public bool InitContext() {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InitContext(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads a limit from the native driver. It takes no arguments, performs no exception check and
  /// returns the int unchanged.
  /// </summary>
  public override int InquireLightLimit() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InquireLightLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same pattern as InquireLightLimit but reads a different native limit.
  /// </summary>
  public override int InquireViewLimit() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InquireViewLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the view, the structure (as a Standard_Transient pointer) and thePriority across
  /// unchanged. Nothing on this side range-checks the priority.
  /// </summary>
  public override void DisplayStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure, int thePriority) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DisplayStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure), thePriority);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of DisplayStructure that takes the same view and structure but no priority.
  /// </summary>
  public override void EraseStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EraseStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a handle wrapper rather than a Graphic3d_Structure. The caller must already hold a
  /// SWIGTYPE_p_Handle_Graphic3d_CStructure, for example one returned by Structure.
  /// </summary>
  public override void RemoveStructure(global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure theCStructure) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure.getCPtr(theCStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native handle with ownership true, so the caller's wrapper is responsible
  /// for it. The wrapper is built before the pending check; if an exception is rethrown, ret never
  /// reaches the caller.
  /// </summary>
  public override global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure Structure(global::Graphic3d.Graphic3d_StructureManager theManager) {
    global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure ret = new global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Structure(swigCPtr, global::Standard.Standard_Transient.getCPtr(theManager)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean only after the exception check, so a native error shows up as an
  /// exception rather than as false.
  /// </summary>
  public override bool SetImmediateModeDrawToFront(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, bool theDrawToFrontBuffer) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetImmediateModeDrawToFront(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theDrawToFrontBuffer);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a Graphic3d_Structure and passes it as a Standard_Transient pointer, the same way
  /// DisplayStructure does.
  /// </summary>
  public override void DisplayImmediateStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DisplayImmediateStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the lower-level CStructure wrapper, not the Graphic3d_Structure that
  /// DisplayImmediateStructure accepts, so the two calls do not take the same object type.
  /// </summary>
  public override void EraseImmediateStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EraseImmediateStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, the per-view calls pass only the view's native address. The wrapper must stay
  /// alive for the duration of the call.
  /// </summary>
  public override void ActivateView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ActivateView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AFlag is passed as a plain bool and is not combined with any other state on this side.
  /// </summary>
  public override void AntiAliasing(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AFlag) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_AntiAliasing(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AFlag);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view. Whatever background data applies is read natively from that view.
  /// </summary>
  public override void Background(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Background(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both colors cross by native pointer. FillStyle is cast to int, so any enum value, even one
  /// outside the declared members, reaches native code unchanged.
  /// </summary>
  public override void GradientBackground(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Quantity.Quantity_Color AColor1, global::Quantity.Quantity_Color AColor2, global::Aspect.Aspect_GradientFillMethod FillStyle) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GradientBackground(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), global::Quantity.Quantity_Color.getCPtr(AColor1), global::Quantity.Quantity_Color.getCPtr(AColor2), (int)FillStyle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument order differs from the other background calls: the file name comes first and the
  /// view second. The string is marshalled by the interop layer, and its use as a path is left to
  /// native code.
  /// </summary>
  public override void BackgroundImage(string FileName, global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_FillMethod FillStyle) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_BackgroundImage(swigCPtr, FileName, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes only the image fill method. Unlike BackgroundImage, it passes no file name.
  /// </summary>
  public override void SetBgImageStyle(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_FillMethod FillStyle) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetBgImageStyle(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the gradient fill method as an int, like GradientBackground, but no colors.
  /// </summary>
  public override void SetBgGradientStyle(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_GradientFillMethod FillStyle) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetBgGradientStyle(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AWait is forwarded as a plain bool alongside the view pointer.
  /// </summary>
  public override void ClipLimit(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AWait) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ClipLimit(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AWait);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same single view argument as ActivateView and uses its own native entry point.
  /// </summary>
  public override void DeactivateView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DeactivateView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AFlag crosses as a plain bool with the view pointer.
  /// </summary>
  public override void DepthCueing(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AFlag) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DepthCueing(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AFlag);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view, so any size information comes from the native view.
  /// </summary>
  public override void RatioWindow(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RatioWindow(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the first of five Redraw overloads, and each one drops the last rectangle argument.
  /// For example, Redraw(v, u, o, 10, 20) reaches Redraw__SWIG_2, which leaves width and height to
  /// native defaults.
  /// </summary>
  public override void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY, int theWidth, int theHeight) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Redraw__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY, theWidth, theHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits theHeight and calls Redraw__SWIG_1.
  /// </summary>
  public override void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY, int theWidth) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Redraw__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY, theWidth);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits width and height and calls Redraw__SWIG_2.
  /// </summary>
  public override void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Redraw__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Keeps only theX of the four rectangle values and calls Redraw__SWIG_3.
  /// </summary>
  public override void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Redraw__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no rectangle at all, which leaves the whole region to native defaults.
  /// </summary>
  public override void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Redraw__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same view and layer pair as the shortest Redraw but calls its own entry point.
  /// </summary>
  public override void RedrawImmediate(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RedrawImmediate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view pointer and performs the usual pending-exception check.
  /// </summary>
  public override void Invalidate(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Invalidate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the view pointer only. The C# wrapper for the view is left untouched, so it still
  /// refers to the same native address afterwards.
  /// </summary>
  public override void RemoveView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these per-view setters takes only the view. Any lights, planes, camera or visual
  /// settings come from that native view, not from C# arguments.
  /// </summary>
  public override void SetLight(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetLight(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetClipPlanes(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetClipPlanes(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetCamera(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetCamera(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetVisualisation(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetVisualisation(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native boolean after the pending check.
  /// </summary>
  public override bool View(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_View(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same single-view pattern as the setters above.
  /// </summary>
  public override void Environment(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Environment(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the first of seven overloads that drop trailing arguments down to the view alone. The
  /// three colors are enums cast to int. For example, passing only XColor and YColor reaches
  /// ZBufferTriedronSetup__SWIG_4, so ZColor, SizeRatio, AxisDiametr and NbFacettes come from
  /// native defaults.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio, double AxisDiametr, int NbFacettes) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio, AxisDiametr, NbFacettes);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits NbFacettes and calls __SWIG_1.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio, double AxisDiametr) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio, AxisDiametr);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits AxisDiametr and NbFacettes and calls __SWIG_2.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the three color enums and calls __SWIG_3.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only XColor and calls __SWIG_5.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_5(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no settings, so every triedron parameter is left to native defaults.
  /// </summary>
  public override void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ZBufferTriedronSetup__SWIG_6(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the first of five overloads. APosition and AColor are enums cast to int, while AScale
  /// and AsWireframe pass as they are. Omitting AsWireframe routes to TriedronDisplay__SWIG_1.
  /// </summary>
  public override void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor, double AScale, bool AsWireframe) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronDisplay__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor, AScale, AsWireframe);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor, double AScale) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronDisplay__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor, AScale);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes position and color but no scale, and calls __SWIG_2.
  /// </summary>
  public override void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronDisplay__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the position and calls __SWIG_3.
  /// </summary>
  public override void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronDisplay__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the view and calls __SWIG_4, so position, color, scale and the wireframe flag are
  /// all native defaults.
  /// </summary>
  public override void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronDisplay__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view and uses its own entry point.
  /// </summary>
  public override void TriedronErase(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronErase(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AType is cast to int and sent to TriedronEcho__SWIG_0.
  /// </summary>
  public override void TriedronEcho(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronEcho AType) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronEcho__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)AType);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits AType and calls TriedronEcho__SWIG_1, which leaves it to the native default.
  /// </summary>
  public override void TriedronEcho(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TriedronEcho__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the address of theCubic crosses, so the wrapper must stay alive for the duration of the
  /// call.
  /// </summary>
  public override void GraduatedTrihedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron theCubic) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GraduatedTrihedronDisplay(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron.getCPtr(theCubic));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void GraduatedTrihedronErase(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GraduatedTrihedronErase(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMin and theMax cross as native pointers. Whether they are read or written is decided
  /// natively, and this method assigns nothing back on the C# side.
  /// </summary>
  public override void GraduatedTrihedronMinMaxValues(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Graphic3d_Vec3 theMin, global::SWIG.SWIGTYPE_p_Graphic3d_Vec3 theMax) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GraduatedTrihedronMinMaxValues(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theMin), global::SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theMax));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The 2D layer calls take no view, only the layer wrapper's native address.
  /// </summary>
  public override void Layer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Layer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same single layer argument as Layer and calls its own entry point.
  /// </summary>
  public override void RemoveLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a layer, whereas EndLayer below takes no argument. Any link between the two lives in
  /// native driver state.
  /// </summary>
  public override void BeginLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_BeginLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Most of the 2D drawing calls below, unlike ClearLayer and TextSize, pass plain floats, ints or
  /// strings and make no pending-exception check.
  /// </summary>
  public override void BeginPolygon2d() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_BeginPolygon2d(swigCPtr);
  }

  public override void BeginPolyline2d() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_BeginPolyline2d(swigCPtr);
  }

  /// <summary>
  /// Of this 2D group, only this call and TextSize check for a pending native exception.
  /// </summary>
  public override void ClearLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ClearLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// X and Y go across as floats with no conversion or bounds check.
  /// </summary>
  public override void Draw(float X, float Y) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Draw(swigCPtr, X, Y);
  }

  /// <summary>
  /// Uses the same float pair as Draw and Move, each with its own entry point.
  /// </summary>
  public override void Edge(float X, float Y) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Edge(swigCPtr, X, Y);
  }

  public override void EndLayer() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EndLayer(swigCPtr);
  }

  public override void EndPolygon2d() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EndPolygon2d(swigCPtr);
  }

  public override void EndPolyline2d() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EndPolyline2d(swigCPtr);
  }

  /// <summary>
  /// Takes the same float pair as Draw and calls its own native entry point.
  /// </summary>
  public override void Move(float X, float Y) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Move(swigCPtr, X, Y);
  }

  /// <summary>
  /// Passes four floats. A negative or zero width or height is not rejected on this side.
  /// </summary>
  public override void Rectangle(float X, float Y, float Width, float Height) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Rectangle(swigCPtr, X, Y, Width, Height);
  }

  /// <summary>
  /// R, G and B are forwarded as floats without clamping.
  /// </summary>
  public override void SetColor(float R, float G, float B) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetColor(swigCPtr, R, G, B);
  }

  /// <summary>
  /// ATransparency is forwarded as a float without range checking.
  /// </summary>
  public override void SetTransparency(float ATransparency) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetTransparency(swigCPtr, ATransparency);
  }

  /// <summary>
  /// Takes no argument and no exception check, and pairs by name only with SetTransparency.
  /// </summary>
  public override void UnsetTransparency() {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_UnsetTransparency(swigCPtr);
  }

  /// <summary>
  /// Type is a raw int, not an enum, so there is no cast and no value check.
  /// </summary>
  public override void SetLineAttributes(int Type, float Width) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetLineAttributes(swigCPtr, Type, Width);
  }

  /// <summary>
  /// theType is a plain int and the color is three separate floats. theFontName is marshalled as a
  /// string.
  /// </summary>
  public override void SetTextAttributes(string theFontName, int theType, float theR, float theG, float theB) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetTextAttributes(swigCPtr, theFontName, theType, theR, theG, theB);
  }

  /// <summary>
  /// AText is marshalled as a string. The position and height are plain floats.
  /// </summary>
  public override void Text(string AText, float X, float Y, float AHeight) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Text(swigCPtr, AText, X, Y, AHeight);
  }

  /// <summary>
  /// AWidth, AnAscent and ADescent are ref, so the native call can write the measured values into
  /// the caller's variables. The caller must initialize them before the call, as C# requires for
  /// ref arguments.
  /// </summary>
  public override void TextSize(string AText, float AHeight, ref float AWidth, ref float AnAscent, ref float ADescent) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TextSize(swigCPtr, AText, AHeight, ref AWidth, ref AnAscent, ref ADescent);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view pointer and uses the usual pending check.
  /// </summary>
  public override void SetBackFacingModel(global::SWIG.SWIGTYPE_p_Graphic3d_CView aView) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetBackFacingModel(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(aView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePrinterDC is a raw IntPtr handed over untouched. Three overloads drop theScaleFactor, then
  /// thePrintAlgorithm, and reach Print__SWIG_0 to __SWIG_2.
  /// </summary>
  public override bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName, global::Aspect.Aspect_PrintAlgo thePrintAlgorithm, double theScaleFactor) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Print__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName, (int)thePrintAlgorithm, theScaleFactor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits theScaleFactor and calls Print__SWIG_1, which leaves it to native defaults.
  /// </summary>
  public override bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName, global::Aspect.Aspect_PrintAlgo thePrintAlgorithm) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Print__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName, (int)thePrintAlgorithm);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This shortest overload passes neither algorithm nor scale factor.
  /// </summary>
  public override bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Print__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isEnabled is forwarded together with the view pointer.
  /// </summary>
  public override void SetDepthTestEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, bool isEnabled) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetDepthTestEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), isEnabled);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag only after the exception check.
  /// </summary>
  public override bool IsDepthTestEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_IsDepthTestEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// buffer goes across as a raw pointer. Nothing here checks its size against width and height, so
  /// the caller supplies memory that the native side can fill.
  /// </summary>
  public override void ReadDepths(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, int x, int y, int width, int height, IntPtr buffer) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ReadDepths(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), x, y, width, height, buffer);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the frame buffer is wrapped without ownership,
  /// so disposing the wrapper frees nothing. FBORelease, below, takes a pointer-to-pointer wrapper
  /// instead of this type.
  /// </summary>
  public override global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer FBOCreate(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, int width, int height) {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_FBOCreate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), width, height);
    global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer ret = (cPtr == IntPtr.Zero) ? null : new global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer(cPtr, false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the frame buffer as a pointer to pointer, so native code receives the slot that holds
  /// the buffer address rather than the buffer itself.
  /// </summary>
  public override void FBORelease(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer fboPtr) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_FBORelease(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer.getCPtr(fboPtr));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theImage crosses as a Standard_Transient pointer and theBufferType as an opaque wrapper. The
  /// flag is returned only if no native exception is pending.
  /// </summary>
  public override bool BufferDump(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Image.Image_PixMap theImage, global::SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_BufferDump(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theImage), global::SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isEnabled is forwarded as a plain bool with the view pointer.
  /// </summary>
  public override void SetGLLightEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, bool isEnabled) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetGLLightEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), isEnabled);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag after the exception check.
  /// </summary>
  public override bool IsGLLightEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_IsGLLightEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int directly, with no exception check.
  /// </summary>
  public override int InquirePlaneLimit() {
    int ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InquirePlaneLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native float directly, with no exception check.
  /// </summary>
  public override float DefaultTextHeight() {
    float ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DefaultTextHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The four ref ints can be written by the native call straight into the caller's variables. Here
  /// the buffer is a single-pointer wrapper, unlike FBORelease.
  /// </summary>
  public override void FBOGetDimensions(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer fboPtr, ref int width, ref int height, ref int widthMax, ref int heightMax) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_FBOGetDimensions(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer.getCPtr(fboPtr), ref width, ref height, ref widthMax, ref heightMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the pointer-to-pointer form, like FBORelease, so native code receives the slot and not
  /// the buffer.
  /// </summary>
  public override void FBOChangeViewport(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer fboPtr, int width, int height) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_FBOChangeViewport(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer.getCPtr(fboPtr), width, height);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theProgressBarFunc and theProgressObject cross as raw IntPtr values, and format and sort type
  /// are cast to int. Omitting theProgressObject routes to Export__SWIG_1, omitting both progress
  /// values routes to __SWIG_2, and also omitting thePrecision routes to __SWIG_3.
  /// </summary>
  public override bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision, IntPtr theProgressBarFunc, IntPtr theProgressObject) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Export__SWIG_0(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision, theProgressBarFunc, theProgressObject);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the progress function but no progress object.
  /// </summary>
  public override bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision, IntPtr theProgressBarFunc) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Export__SWIG_1(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision, theProgressBarFunc);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no progress values, so only the precision and the layers are forwarded.
  /// </summary>
  public override bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Export__SWIG_2(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits thePrecision as well, which leaves it to native defaults.
  /// </summary>
  public override bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Export__SWIG_3(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layer id crosses as an opaque wrapper, not as an int.
  /// </summary>
  public override void AddZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_AddZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same view and layer-id pair as AddZLayer and calls its own entry point.
  /// </summary>
  public override void RemoveZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_RemoveZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no view, unlike AddZLayer and RemoveZLayer, and only the layer-id wrapper crosses.
  /// </summary>
  public override void UnsetZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_UnsetZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument order is structure first, then view, then the new layer id. ChangePriority uses
  /// the same order.
  /// </summary>
  public override void ChangeZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure, global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theNewLayerId) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ChangeZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure), global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theNewLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Settings cross by native pointer only, so the C# wrapper keeps no copy.
  /// </summary>
  public override void SetZLayerSettings(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_SetZLayerSettings(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNewPriority is a plain int and is not range-checked on this side.
  /// </summary>
  public override void ChangePriority(global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure, global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, int theNewPriority) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ChangePriority(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure), global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theNewPriority);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it frees nothing. It is meaningful only while the
  /// native object it points into exists.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_OpenGl_Caps Options() {
    global::SWIG.SWIGTYPE_p_OpenGl_Caps ret = new global::SWIG.SWIGTYPE_p_OpenGl_Caps(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_Options(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the result without ownership, like Options, but through its own native entry point.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_OpenGl_Caps ChangeOptions() {
    global::SWIG.SWIGTYPE_p_OpenGl_Caps ret = new global::SWIG.SWIGTYPE_p_OpenGl_Caps(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_ChangeOptions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// theToTurnOn is passed as it is, with no exception check.
  /// </summary>
  public override void EnableVBO(bool theToTurnOn) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_EnableVBO(swigCPtr, theToTurnOn);
  }

  /// <summary>
  /// theFreeBytes and theInfo cross as native pointers. theInfo is declared ref, but only the
  /// current object's pointer is passed, so this method never reassigns the caller's reference; any
  /// result reaches it through that same object.
  /// </summary>
  public override bool MemoryInfo(global::SWIG.SWIGTYPE_p_Standard_Size theFreeBytes, ref global::TCollection.TCollection_AsciiString theInfo) {
    bool ret = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_MemoryInfo(swigCPtr, global::SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theFreeBytes), global::TCollection.TCollection_AsciiString.getCPtr(theInfo));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result without ownership. The type is a pointer to a callback function pointer, so
  /// it refers to the slot rather than to a copy of the callback.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element UserDrawCallback() {
    global::SWIG.SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element ret = new global::SWIG.SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_UserDrawCallback(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps a native context handle without ownership and applies no null check, unlike
  /// GetStateCounter.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_Handle_OpenGl_Context GetSharedContext() {
    global::SWIG.SWIGTYPE_p_Handle_OpenGl_Context ret = new global::SWIG.SWIGTYPE_p_Handle_OpenGl_Context(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetSharedContext(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// theLayerId is a plain int here, whereas the ZLayer calls take a SWIGTYPE_p_Graphic3d_ZLayerId
  /// wrapper.
  /// </summary>
  public override void InvalidateBVHData(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, int theLayerId) {
    OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_InvalidateBVHData(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theLayerId);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the type descriptor with ownership true, so each call yields a new wrapper that is
  /// responsible for its own native handle.
  /// </summary>
  public override global::Standard.Standard_Type DynamicType() {
	  global::Standard.Standard_Type ret = new global::Standard.Standard_Type(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DynamicType(swigCPtr), true);
	  return ret;
	}

  /// <summary>
  /// A zero pointer becomes null. Otherwise a non-owning OpenGl_StateCounter wrapper is returned.
  /// </summary>
  public global::OpenGl.OpenGl_StateCounter GetStateCounter() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetStateCounter(swigCPtr);
	  global::OpenGl.OpenGl_StateCounter ret = (cPtr == IntPtr.Zero) ? null : new global::OpenGl.OpenGl_StateCounter(cPtr, false);
	  return ret;
  }

  /// <summary>
  /// Wraps the native value with ownership true, so the caller's wrapper is responsible for the
  /// memory it points to.
  /// </summary>
  public global::SWIG.SWIGTYPE_p_Standard_Size GetNextPrimitiveArrayUID()
  {
    global::SWIG.SWIGTYPE_p_Standard_Size ret = new global::SWIG.SWIGTYPE_p_Standard_Size(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_GetNextPrimitiveArrayUID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new. T crosses as a Standard_Transient pointer, and the native
  /// cast result is wrapped with ownership true.
  /// </summary>
  static new public OpenGl_GraphicDriver DownCast(global::Standard.Standard_Transient T) {
    OpenGl_GraphicDriver ret = new OpenGl_GraphicDriver(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_DownCast(global::Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hides the base TypeOf. It needs no instance and wraps the native descriptor with
  /// ownership.
  /// </summary>
  static new public global::Standard.Standard_Type TypeOf() {
    global::Standard.Standard_Type ret = new global::Standard.Standard_Type(OCCwrapCSharpPINVOKE.OpenGl_GraphicDriver_TypeOf(), true);
    return ret;
  }
}
}
