/*
 * Wraps a native orthographic view built on top of a viewer, with the native pointer and reference
 * handling inherited from V3d_View. A view can be created from the viewer alone, or from the
 * viewer plus an existing perspective or orthographic view. Each of these constructors rethrows
 * native failures. Copy and DownCast return new owning wrappers.
 */
namespace V3d {
using System;
using SWIG;

public class V3d_OrthographicView : V3d_View {
  internal V3d_OrthographicView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The viewer goes through Standard_Transient.getCPtr, so a null viewer reaches the native
  /// constructor as a zero pointer.
  /// </summary>
  public V3d_OrthographicView(V3d_Viewer VM) : this(OCCwrapCSharpPINVOKE.new_V3d_OrthographicView__SWIG_0(Standard.Standard_Transient.getCPtr(VM)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The second view is passed to the native constructor together with the viewer, and each
  /// overload calls a different native entry point.
  /// </summary>
  public V3d_OrthographicView(V3d_Viewer VM, V3d_PerspectiveView V) : this(OCCwrapCSharpPINVOKE.new_V3d_OrthographicView__SWIG_1(Standard.Standard_Transient.getCPtr(VM), Standard.Standard_Transient.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_OrthographicView(V3d_Viewer VM, V3d_OrthographicView V) : this(OCCwrapCSharpPINVOKE.new_V3d_OrthographicView__SWIG_2(Standard.Standard_Transient.getCPtr(VM), Standard.Standard_Transient.getCPtr(V)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This hides the base Copy, so the duplicate comes back typed as V3d_OrthographicView and owned
  /// by the caller.
  /// </summary>
  public new V3d_OrthographicView Copy() {
    V3d_OrthographicView ret = new V3d_OrthographicView(OCCwrapCSharpPINVOKE.V3d_OrthographicView_Copy(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.V3d_OrthographicView_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static V3d_OrthographicView DownCast(Standard.Standard_Transient T) {
    V3d_OrthographicView ret = new V3d_OrthographicView(OCCwrapCSharpPINVOKE.V3d_OrthographicView_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.V3d_OrthographicView_TypeOf(), true);
    return ret;
  }
}

}
