/*
 * Wraps a native 3D view. It binds the view to a window and forwards redraw, fit, resize and
 * remove requests to the native view. Views are obtained from V3d_Viewer.CreateView, which gives
 * this wrapper ownership.
 */
namespace V3d {

using System;

public class V3d_View : MMgt.MMgt_TShared {
  internal V3d_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  public void SetWindow(Aspect.Aspect_Window theWindow) {
    // The window is passed as a Standard_Transient pointer, and a pending native exception is
    // rethrown after the call.
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_SetWindow__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theWindow));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Redraw() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Redraw__SWIG_0(swigCPtr);
  }

  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_Remove(swigCPtr);
  }

  public void MustBeResized() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_MustBeResized(swigCPtr);
  }

  public void FitAll(double theMargin, bool theToUpdate) {
    // Both arguments go straight to the native call, with no managed-side check on the margin.
    SWIG.OCCwrapCSharpPINVOKE.V3d_View_FitAll__SWIG_0(swigCPtr, theMargin, theToUpdate);
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_View_DynamicType(swigCPtr), true);
    return ret;
  }

  public static V3d_View DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result with ownership and rethrows any pending native exception.
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_View_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_View_TypeOf(), true);
    return ret;
  }

}

}
