/*
 * Forwards rendering requests for views, structures, 2D layers, trihedrons, frame buffers,
 * printing, export and Z layers to a native graphic driver object. Each method passes this
 * wrapper's own native pointer along with the native pointers of its arguments, and enum arguments
 * are cast to their int values. Most methods then check for a pending native exception and rethrow
 * it in managed code. Overloads that drop trailing arguments call separate native entry points
 * instead of filling in defaults here. The 2D primitive and 2D attribute calls, EnableVBO, the
 * plain number queries and the type queries skip the exception check.
 */
namespace Graphic3d {

using System;

public class Graphic3d_GraphicDriver : MMgt.MMgt_TShared {
  /// <summary>
  /// The only constructor is internal and wraps an existing native pointer, so this class never
  /// creates a native driver by itself.
  /// </summary>
  internal Graphic3d_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no work to the base hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// theStructure is converted through Standard_Transient.getCPtr, so a managed Graphic3d_Structure
  /// handle is expected here, while theCView is an opaque pointer wrapper. HandleRef keeps both
  /// wrappers reachable until the native call returns.
  /// </summary>
  public virtual void DisplayImmediateStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DisplayImmediateStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Erasing takes the native CStructure pointer wrapper, not the managed Graphic3d_Structure that
  /// DisplayImmediateStructure accepts. The caller therefore needs the native structure that
  /// matches what was displayed.
  /// </summary>
  public virtual void EraseImmediateStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EraseImmediateStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like most per-view calls here, it passes only the view pointer. All view state stays on the
  /// native side, and this wrapper keeps no copy of it.
  /// </summary>
  public virtual void ActivateView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ActivateView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AFlag is passed through unchanged. A native error during the call is rethrown here instead of
  /// being lost.
  /// </summary>
  public virtual void AntiAliasing(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AFlag) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_AntiAliasing(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AFlag);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Background(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Background(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both colors go by native pointer and FillStyle as its int value. HandleRef keeps the color
  /// wrappers alive for the duration of the call.
  /// </summary>
  public virtual void GradientBackground(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Quantity.Quantity_Color AColor1, global::Quantity.Quantity_Color AColor2, global::Aspect.Aspect_GradientFillMethod FillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GradientBackground(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), global::Quantity.Quantity_Color.getCPtr(AColor1), global::Quantity.Quantity_Color.getCPtr(AColor2), (int)FillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// FileName is marshalled as a string by the P/Invoke layer. The view comes second here, unlike
  /// the other view methods, and FillStyle is cast to int.
  /// </summary>
  public virtual void BackgroundImage(string FileName, global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_FillMethod FillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_BackgroundImage(swigCPtr, FileName, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view and an int-cast fill style. No file name is passed, so this call does not
  /// choose an image.
  /// </summary>
  public virtual void SetBgImageStyle(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_FillMethod FillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetBgImageStyle(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the view and the gradient fill style as an int. No colors are passed, so colors set
  /// through GradientBackground are not touched by this wrapper.
  /// </summary>
  public virtual void SetBgGradientStyle(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_GradientFillMethod FillStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetBgGradientStyle(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)FillStyle);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClipLimit(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AWait) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ClipLimit(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AWait);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void DeactivateView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DeactivateView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AFlag goes straight through. Any pending native exception is rethrown after the call.
  /// </summary>
  public virtual void DepthCueing(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, bool AFlag) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DepthCueing(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), AFlag);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RatioWindow(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RatioWindow(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full form, passing all four int area arguments after the two layer pointers. Each shorter
  /// overload below drops one trailing int and calls its own native entry point, down to the form
  /// with no area arguments.
  /// </summary>
  public virtual void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY, int theWidth, int theHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Redraw__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY, theWidth, theHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theHeight is dropped, and the native entry point receives three ints after the layers.
  /// Whatever height the native side then uses is not decided in managed code.
  /// </summary>
  public virtual void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY, int theWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Redraw__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY, theWidth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX, int theY) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Redraw__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX, theY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only theX is passed. Any other area values are left entirely to the native side.
  /// </summary>
  public virtual void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, int theX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Redraw__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), theX);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No area arguments are given, so the view and the under and over layer pointers are all the
  /// native call receives.
  /// </summary>
  public virtual void Redraw(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Redraw__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same view and layer pointers as the shortest Redraw, but it has no area overloads.
  /// </summary>
  public virtual void RedrawImmediate(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RedrawImmediate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Invalidate(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Invalidate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the view pointer. The wrapper does not dispose theCView or change anything on the
  /// managed side afterwards.
  /// </summary>
  public virtual void RemoveView(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveView(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetLight(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetLight(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clip planes are not passed as arguments, so this call relies on data the native view
  /// already holds.
  /// </summary>
  public virtual void SetClipPlanes(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetClipPlanes(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetCamera(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetCamera(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetVisualisation(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetVisualisation(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool, but only after any pending native exception has been rethrown. A
  /// throw means no value is returned.
  /// </summary>
  public virtual bool View(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_View(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Environment(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Environment(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Longest of seven overloads, each of which drops the last remaining argument. The three color
  /// names are cast to int, and SizeRatio, AxisDiametr and NbFacettes pass through unchanged. For
  /// example, a call with theCView and XColor only reaches the entry point with suffix _SWIG_5,
  /// which receives one int after the view.
  /// </summary>
  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio, double AxisDiametr, int NbFacettes) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio, AxisDiametr, NbFacettes);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Drops NbFacettes. The facet count is then left to the native side, while the colors and both
  /// doubles are still passed.
  /// </summary>
  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio, double AxisDiametr) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio, AxisDiametr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor, double SizeRatio) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor, SizeRatio);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the three color names as ints. Neither size ratio nor diameter nor facet count
  /// comes from managed code.
  /// </summary>
  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor, global::Quantity.Quantity_NameOfColor ZColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor, (int)ZColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor, global::Quantity.Quantity_NameOfColor YColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor, (int)YColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Quantity.Quantity_NameOfColor XColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_5(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), (int)XColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the view, so every color and size value is left to the native side.
  /// </summary>
  public virtual void ZBufferTriedronSetup(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ZBufferTriedronSetup__SWIG_6(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// APosition and AColor are enums cast to int. AScale and AsWireframe pass through unchanged. The
  /// four shorter overloads drop AsWireframe, AScale, AColor and APosition in that order.
  /// </summary>
  public virtual void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor, double AScale, bool AsWireframe) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronDisplay__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor, AScale, AsWireframe);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor, double AScale) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronDisplay__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor, AScale);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition, global::Quantity.Quantity_NameOfColor AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronDisplay__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition, (int)AColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronPosition APosition) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronDisplay__SWIG_3(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)APosition);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the view is passed, so position, color, scale and wireframe choice all come from the
  /// native side.
  /// </summary>
  public virtual void TriedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronDisplay__SWIG_4(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TriedronErase(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronErase(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AType is cast to its int value. The shorter overload omits it and calls a separate native
  /// entry point.
  /// </summary>
  public virtual void TriedronEcho(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView, global::Aspect.Aspect_TypeOfTriedronEcho AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronEcho__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView), (int)AType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void TriedronEcho(global::SWIG.SWIGTYPE_p_Graphic3d_CView ACView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TriedronEcho__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(ACView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theCubic is an opaque pointer wrapper. Its contents cannot be set through this class, only
  /// passed along with the view.
  /// </summary>
  public virtual void GraduatedTrihedronDisplay(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron theCubic) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GraduatedTrihedronDisplay(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Graphic3d_GraduatedTrihedron.getCPtr(theCubic));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GraduatedTrihedronErase(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GraduatedTrihedronErase(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theMin and theMax are opaque vector wrappers passed by native pointer, not managed values.
  /// HandleRef keeps them alive through the call.
  /// </summary>
  public virtual void GraduatedTrihedronMinMaxValues(global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Graphic3d_Vec3 theMin, global::SWIG.SWIGTYPE_p_Graphic3d_Vec3 theMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_GraduatedTrihedronMinMaxValues(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theMin), global::SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theMax));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Layer, RemoveLayer, BeginLayer and ClearLayer take a layer pointer and check for native
  /// exceptions. EndLayer and the 2D primitives below take no layer and skip that check.
  /// </summary>
  public virtual void Layer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Layer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Begin and End calls pair up by name. This wrapper neither tracks nor enforces their order, so
  /// calling them in a valid sequence is left to the caller.
  /// </summary>
  public virtual void BeginLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_BeginLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and has no exception check. A native error here is not rethrown by this
  /// method.
  /// </summary>
  public virtual void BeginPolygon2d() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_BeginPolygon2d(swigCPtr);
  }

  public virtual void BeginPolyline2d() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_BeginPolyline2d(swigCPtr);
  }

  public virtual void ClearLayer(global::SWIG.SWIGTYPE_p_Aspect_CLayer2d ACLayer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ClearLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(ACLayer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Coordinates are single-precision floats, unlike the doubles used by trihedron setup and
  /// Export. They reach native code with no range check.
  /// </summary>
  public virtual void Draw(float X, float Y) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Draw(swigCPtr, X, Y);
  }

  /// <summary>
  /// Passes the same float pair as Draw and Move. Nothing in the wrapper distinguishes the three
  /// calls beyond the native entry point used.
  /// </summary>
  public virtual void Edge(float X, float Y) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Edge(swigCPtr, X, Y);
  }

  public virtual void EndLayer() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EndLayer(swigCPtr);
  }

  public virtual void EndPolygon2d() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EndPolygon2d(swigCPtr);
  }

  public virtual void EndPolyline2d() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EndPolyline2d(swigCPtr);
  }

  public virtual void Move(float X, float Y) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Move(swigCPtr, X, Y);
  }

  /// <summary>
  /// Width and Height go through as floats, unchecked. Zero or negative sizes reach native code as
  /// they are.
  /// </summary>
  public virtual void Rectangle(float X, float Y, float Width, float Height) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Rectangle(swigCPtr, X, Y, Width, Height);
  }

  /// <summary>
  /// R, G and B are three separate floats passed without any range check or clamping in managed
  /// code.
  /// </summary>
  public virtual void SetColor(float R, float G, float B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetColor(swigCPtr, R, G, B);
  }

  /// <summary>
  /// ATransparency reaches native code unchecked. UnsetTransparency is a separate call with no
  /// arguments.
  /// </summary>
  public virtual void SetTransparency(float ATransparency) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetTransparency(swigCPtr, ATransparency);
  }

  public virtual void UnsetTransparency() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_UnsetTransparency(swigCPtr);
  }

  /// <summary>
  /// Type is a raw int here, not an enum, so any value reaches native code without validation.
  /// </summary>
  public virtual void SetLineAttributes(int Type, float Width) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetLineAttributes(swigCPtr, Type, Width);
  }

  /// <summary>
  /// The font name is marshalled as a string, and the color comes as three floats. No
  /// pending-exception check follows, unlike TextSize.
  /// </summary>
  public virtual void SetTextAttributes(string theFontName, int theType, float theR, float theG, float theB) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetTextAttributes(swigCPtr, theFontName, theType, theR, theG, theB);
  }

  /// <summary>
  /// AText and AHeight go through as given. A native error here is not rethrown, because this call
  /// skips the exception check.
  /// </summary>
  public virtual void Text(string AText, float X, float Y, float AHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Text(swigCPtr, AText, X, Y, AHeight);
  }

  /// <summary>
  /// Passing the three floats by ref lets native code write into the caller's variables. Read the
  /// width, ascent and descent only after the call returns, and after any pending exception has
  /// been rethrown.
  /// </summary>
  public virtual void TextSize(string AText, float AHeight, ref float AWidth, ref float AnAscent, ref float ADescent) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TextSize(swigCPtr, AText, AHeight, ref AWidth, ref AnAscent, ref ADescent);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetBackFacingModel(global::SWIG.SWIGTYPE_p_Graphic3d_CView aView) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetBackFacingModel(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thePrinterDC is a raw handle passed straight through; the wrapper neither checks nor releases
  /// it. thePrintAlgorithm is cast to int. The two shorter overloads drop theScaleFactor and then
  /// thePrintAlgorithm.
  /// </summary>
  public virtual bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName, global::Aspect.Aspect_PrintAlgo thePrintAlgorithm, double theScaleFactor) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Print__SWIG_0(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName, (int)thePrintAlgorithm, theScaleFactor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName, global::Aspect.Aspect_PrintAlgo thePrintAlgorithm) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Print__SWIG_1(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName, (int)thePrintAlgorithm);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits both the print algorithm and the scale factor. The native result is still returned only
  /// after the exception check.
  /// </summary>
  public virtual bool Print(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCUnderLayer, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theCOverLayer, IntPtr thePrinterDC, bool theToShowBackground, string theFileName) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Print__SWIG_2(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCUnderLayer), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theCOverLayer), thePrinterDC, theToShowBackground, theFileName);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isEnabled goes through unchanged. IsDepthTestEnabled reads the flag back for the same view.
  /// </summary>
  public virtual void SetDepthTestEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, bool isEnabled) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetDepthTestEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), isEnabled);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsDepthTestEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_IsDepthTestEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// buffer is a raw pointer that the wrapper neither allocates nor sizes against width and height.
  /// The caller owns that memory and must keep it valid during the call.
  /// </summary>
  public virtual void ReadDepths(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, int x, int y, int width, int height, IntPtr buffer) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ReadDepths(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), x, y, width, height, buffer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null, so callers must check the result. A non-zero
  /// pointer is wrapped with the ownership flag false, unlike the owning wrappers built by
  /// Structure and DownCast. The exception check runs after wrapping, so a native error still
  /// throws.
  /// </summary>
  public virtual global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer FBOCreate(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, int width, int height) {
    IntPtr cPtr = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_FBOCreate(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), width, height);
    global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer ret = (cPtr == IntPtr.Zero) ? null : new global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer(cPtr, false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fboPtr is a pointer-to-pointer wrapper, a different type from the one FBOCreate returns.
  /// FBOChangeViewport takes the same type.
  /// </summary>
  public virtual void FBORelease(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer fboPtr) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_FBORelease(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer.getCPtr(fboPtr));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theImage is converted through Standard_Transient.getCPtr as a handle type. theBufferType is an
  /// opaque pointer wrapper, not an int-cast enum.
  /// </summary>
  public virtual bool BufferDump(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Image.Image_PixMap theImage, global::SWIG.SWIGTYPE_p_Graphic3d_BufferType theBufferType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_BufferDump(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theImage), global::SWIG.SWIGTYPE_p_Graphic3d_BufferType.getCPtr(theBufferType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isEnabled is passed unchanged. IsGLLightEnabled returns the native flag for the same view,
  /// after the exception check.
  /// </summary>
  public virtual void SetGLLightEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, bool isEnabled) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetGLLightEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), isEnabled);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsGLLightEnabled(global::SWIG.SWIGTYPE_p_Graphic3d_CView view) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_IsGLLightEnabled(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int directly, with no exception check. InquireLightLimit and
  /// InquireViewLimit follow the same pattern.
  /// </summary>
  public virtual int InquirePlaneLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquirePlaneLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native float as it is. No exception check follows this call.
  /// </summary>
  public virtual float DefaultTextHeight() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DefaultTextHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The four ints are passed by ref so that native code can write the current and maximum sizes
  /// into the caller's variables. This call takes the single-pointer frame buffer type that
  /// FBOCreate returns.
  /// </summary>
  public virtual void FBOGetDimensions(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer fboPtr, ref int width, ref int height, ref int widthMax, ref int heightMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_FBOGetDimensions(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_Graphic3d_FrameBuffer.getCPtr(fboPtr), ref width, ref height, ref widthMax, ref heightMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the pointer-to-pointer frame buffer type, like FBORelease, and passes the new width and
  /// height as plain ints.
  /// </summary>
  public virtual void FBOChangeViewport(global::SWIG.SWIGTYPE_p_Graphic3d_CView view, global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer fboPtr, int width, int height) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_FBOChangeViewport(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(view), global::SWIG.SWIGTYPE_p_p_Graphic3d_FrameBuffer.getCPtr(fboPtr), width, height);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theFormat and theSortType are cast to their int values, so Graphic3d_EF_PDF, for example,
  /// reaches native code as 3. The progress function and its object go as raw pointers, not managed
  /// delegates, so the caller keeps whatever they point to alive for the call.
  /// </summary>
  public virtual bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision, IntPtr theProgressBarFunc, IntPtr theProgressObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Export__SWIG_0(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision, theProgressBarFunc, theProgressObject);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops theProgressObject. The next two overloads also drop theProgressBarFunc and then
  /// thePrecision, each calling its own native entry point.
  /// </summary>
  public virtual bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision, IntPtr theProgressBarFunc) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Export__SWIG_1(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision, theProgressBarFunc);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver, double thePrecision) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Export__SWIG_2(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver), thePrecision);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest form: no precision or progress arguments are passed. The native bool is returned only
  /// after the exception check.
  /// </summary>
  public virtual bool Export(string theFileName, global::Graphic3d.Graphic3d_ExportFormat theFormat, global::Graphic3d.Graphic3d_SortType theSortType, int theWidth, int theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView theView, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerUnder, global::SWIG.SWIGTYPE_p_Aspect_CLayer2d theLayerOver) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Export__SWIG_3(swigCPtr, theFileName, (int)theFormat, (int)theSortType, theWidth, theHeight, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theView), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerUnder), global::SWIG.SWIGTYPE_p_Aspect_CLayer2d.getCPtr(theLayerOver));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLayerId is an opaque pointer wrapper here, whereas InvalidateBVHData takes a plain int
  /// layer id.
  /// </summary>
  public virtual void AddZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_AddZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no view, unlike AddZLayer and RemoveZLayer. Only the layer id pointer is passed.
  /// </summary>
  public virtual void UnsetZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_UnsetZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The structure pointer comes before the view, the reverse of most methods here. ChangePriority
  /// uses the same order.
  /// </summary>
  public virtual void ChangeZLayer(global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure, global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theNewLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ChangeZLayer(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure), global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theNewLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetZLayerSettings(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetZLayerSettings(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), global::SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theNewPriority is passed unchanged as an int, with no range check in managed code.
  /// </summary>
  public virtual void ChangePriority(global::SWIG.SWIGTYPE_p_Graphic3d_CStructure theCStructure, global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, int theNewPriority) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_ChangePriority(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CStructure.getCPtr(theCStructure), global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theNewPriority);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToTurnOn goes through unchanged. No pending-exception check follows this call.
  /// </summary>
  public virtual void EnableVBO(bool theToTurnOn) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EnableVBO(swigCPtr, theToTurnOn);
  }

  public virtual int InquireLightLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireLightLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theFreeBytes is an opaque Standard_Size pointer wrapper. theInfo is declared ref but never
  /// reassigned; only its native pointer is passed, so the caller's object is used in place.
  /// </summary>
  public virtual bool MemoryInfo(global::SWIG.SWIGTYPE_p_Standard_Size theFreeBytes, ref global::TCollection.TCollection_AsciiString theInfo) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_MemoryInfo(swigCPtr, global::SWIG.SWIGTYPE_p_Standard_Size.getCPtr(theFreeBytes), global::TCollection.TCollection_AsciiString.getCPtr(theInfo));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLayerId is a plain int here, not the opaque ZLayerId wrapper taken by the other Z layer
  /// methods.
  /// </summary>
  public virtual void InvalidateBVHData(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, int theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InvalidateBVHData(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theLayerId);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int InquireViewLimit() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_InquireViewLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the managed structure through Standard_Transient.getCPtr, plus an int priority passed
  /// unchanged.
  /// </summary>
  public virtual void DisplayStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure, int thePriority) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DisplayStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure), thePriority);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the managed structure, like DisplayStructure, unlike EraseImmediateStructure, which takes
  /// the native CStructure pointer.
  /// </summary>
  public virtual void EraseStructure(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, global::Graphic3d.Graphic3d_Structure theStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_EraseStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), global::Standard.Standard_Transient.getCPtr(theStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the handle wrapper type that Structure returns, so a result from Structure can be passed
  /// here directly.
  /// </summary>
  public virtual void RemoveStructure(global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure theCStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_RemoveStructure(swigCPtr, global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure.getCPtr(theCStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper built with ownership true around the native handle produced for
  /// theManager. The exception check runs after it is built.
  /// </summary>
  public virtual global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure Structure(global::Graphic3d.Graphic3d_StructureManager theManager) {
    global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure ret = new global::SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_Structure(swigCPtr, global::Standard.Standard_Transient.getCPtr(theManager)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theDrawToFrontBuffer goes through unchanged, and the native bool is returned after the
  /// exception check.
  /// </summary>
  public virtual bool SetImmediateModeDrawToFront(global::SWIG.SWIGTYPE_p_Graphic3d_CView theCView, bool theDrawToFrontBuffer) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_SetImmediateModeDrawToFront(swigCPtr, global::SWIG.SWIGTYPE_p_Graphic3d_CView.getCPtr(theCView), theDrawToFrontBuffer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its run-time type and returns it as a new owning Standard_Type
  /// wrapper, with no exception check.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Builds a new owning driver wrapper from the pointer the native downcast returns. The
  /// pending-exception check follows construction.
  /// </summary>
  public static Graphic3d_GraphicDriver DownCast(Standard.Standard_Transient T) {
    Graphic3d_GraphicDriver ret = new Graphic3d_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: no driver instance is needed. The result is a new owning Standard_Type wrapper.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_GraphicDriver_TypeOf(), true);
    return ret;
  }

}

}
