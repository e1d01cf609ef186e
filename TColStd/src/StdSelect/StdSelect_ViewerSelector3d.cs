/*
 * Wraps a native 3D viewer selector, forwarding each call through OCCwrapCSharpPINVOKE with the
 * base class's swigCPtr. The Pick overloads take a single pixel, a pixel rectangle or an array of
 * 2D points, always together with a view, and the DisplaySensitive and ClearSensitive calls take
 * that same view. Settings such as pixel tolerance and overlap detection go straight to the native
 * selector, as the wrapper keeps no state besides the pointer. Calls that take wrapped objects
 * rethrow any error the native side left pending.
 */
using SWIG;

namespace StdSelect {
public class StdSelect_ViewerSelector3d : SelectMgr.SelectMgr_ViewerSelector {
  internal StdSelect_ViewerSelector3d(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates the native selector and passes true, so this wrapper owns and later releases it.
  /// </summary>
  public StdSelect_ViewerSelector3d() : this(OCCwrapCSharpPINVOKE.new_StdSelect_ViewerSelector3d(), true) {
  }

  /// <summary>
  /// The tolerance is held by the native selector, not this wrapper; PixelTolerance is the matching
  /// getter.
  /// </summary>
  public void SetPixelTolerance(int theTolerance) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_SetPixelTolerance(swigCPtr, theTolerance);
  }

  public int PixelTolerance() {
    return OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_PixelTolerance(swigCPtr);
  }

  /// <summary>
  /// Each of the three Pick overloads maps to its own native entry point, with the view passed as
  /// its transient handle.
  /// </summary>
  public void Pick(int theXPix, int theYPix, V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_0(swigCPtr, theXPix, theYPix, Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Corners are forwarded in min-then-max order exactly as given, so swapped arguments reach the
  /// native side unchanged.
  /// </summary>
  public void Pick(int theXPMin, int theYPMin, int theXPMax, int theYPMax, V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_1(swigCPtr, theXPMin, theYPMin, theXPMax, theYPMax, Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point array is passed by its native handle.
  /// </summary>
  public void Pick(TColgp.TColgp_Array1OfPnt2d thePolyline, V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_Pick__SWIG_2(swigCPtr, TColgp.TColgp_Array1OfPnt2d.getCPtr(thePolyline), Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplaySensitive(V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSensitive(V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_ClearSensitive(swigCPtr, Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theToClearOthers is forwarded as is, while the three-argument overload below calls a separate
  /// entry point that settles it natively.
  /// </summary>
  public void DisplaySensitive(SelectMgr.SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView, bool theToClearOthers) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView), theToClearOthers);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DisplaySensitive(SelectMgr.SelectMgr_Selection theSel, gp.gp_Trsf theTrsf, V3d.V3d_View theView) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DisplaySensitive__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theSel), gp.gp_Trsf.getCPtr(theTrsf), Standard.Standard_Transient.getCPtr(theView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ResetSelectionActivationStatus() {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_ResetSelectionActivationStatus(swigCPtr);
  }

  /// <summary>
  /// Returns the native answer for theOwner's pointer, but only after rethrowing any error the call
  /// left pending.
  /// </summary>
  public virtual bool HasDepthClipping(SelectMgr.SelectMgr_EntityOwner theOwner) {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_HasDepthClipping(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded to the native selector and not stored in this wrapper.
  /// </summary>
  public void AllowOverlapDetection(bool theIsToAllow) {
    OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_AllowOverlapDetection(swigCPtr, theIsToAllow);
  }

  public override Standard.Standard_Type DynamicType() {
    return new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DynamicType(swigCPtr), true);
  }

  /// <summary>
  /// Wraps the native cast result with ownership true, after the pending-exception check.
  /// </summary>
  public static StdSelect_ViewerSelector3d DownCast(Standard.Standard_Transient T) {
    StdSelect_ViewerSelector3d ret = new StdSelect_ViewerSelector3d(OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    return new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StdSelect_ViewerSelector3d_TypeOf(), true);
  }

}

}
