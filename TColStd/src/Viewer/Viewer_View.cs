/*
 * Wraps a native view base class, forwarding update, fit and placement requests through P/Invoke
 * with no exception checks on those calls. Update, WindowFit and both Place overloads are virtual,
 * so derived wrappers can replace them. Type queries and DownCast follow the same pattern as the
 * other transient wrappers.
 */
namespace Viewer {
using System;
using SWIG;

public class Viewer_View : MMgt.MMgt_TShared {
  internal Viewer_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual void Update() {
    OCCwrapCSharpPINVOKE.Viewer_View_Update(swigCPtr);
  }

  public bool SetImmediateUpdate(bool onoff) {
    // The native bool result is returned as is.
    bool ret = OCCwrapCSharpPINVOKE.Viewer_View_SetImmediateUpdate(swigCPtr, onoff);
    return ret;
  }

  public virtual void WindowFit(int Xmin, int Ymin, int Xmax, int Ymax) {
    // The four integers are passed unchanged in the order Xmin, Ymin, Xmax, Ymax.
    OCCwrapCSharpPINVOKE.Viewer_View_WindowFit(swigCPtr, Xmin, Ymin, Xmax, Ymax);
  }

  public virtual void Place(int x, int y, double aZoomFactor) {
    OCCwrapCSharpPINVOKE.Viewer_View_Place__SWIG_0(swigCPtr, x, y, aZoomFactor);
  }

  public virtual void Place(int x, int y) {
    // This overload omits the zoom factor and calls a separate native entry point.
    OCCwrapCSharpPINVOKE.Viewer_View_Place__SWIG_1(swigCPtr, x, y);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Viewer_View_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Viewer_View DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, and any pending native exception is
    // rethrown before the result is returned.
    Viewer_View ret = new Viewer_View(OCCwrapCSharpPINVOKE.Viewer_View_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Viewer_View_TypeOf(), true);
    return ret;
  }
}

}
