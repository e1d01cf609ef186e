/*
 * Managed wrapper that creates native perspective views, either from a viewer alone or from a
 * viewer plus an existing orthographic or perspective view, and passes angle and projection
 * settings to the native object. Each constructor wraps the new native view as owned and then
 * rethrows any pending native exception. Copy, DynamicType, DownCast and TypeOf wrap their results
 * as owned.
 */
namespace V3d {
using System;

public class V3d_PerspectiveView : V3d_View {
  internal V3d_PerspectiveView(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The viewer is passed through Standard_Transient.getCPtr, so a null viewer reaches native code
  /// as a zero pointer.
  /// </summary>
  public V3d_PerspectiveView(V3d_Viewer VM) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PerspectiveView__SWIG_0(Standard.Standard_Transient.getCPtr(VM)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the viewer and the source view are passed as transient handles to the native constructor.
  /// </summary>
  public V3d_PerspectiveView(V3d_Viewer VM, V3d_OrthographicView V) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PerspectiveView__SWIG_1(Standard.Standard_Transient.getCPtr(VM), Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_PerspectiveView(V3d_Viewer VM, V3d_PerspectiveView V) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_PerspectiveView__SWIG_2(Standard.Standard_Transient.getCPtr(VM), Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy is wrapped as owned, so it gets its own wrapper, separate from this one.
  /// </summary>
  public V3d_PerspectiveView Copy() {
    V3d_PerspectiveView ret = new V3d_PerspectiveView(SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_Copy(swigCPtr), true);
    return ret;
  }

  public void SetAngle(double Angle) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_SetAngle(swigCPtr, Angle);
  }

  public double Angle() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_Angle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// All four projection values go in one native call; it takes only numbers, so like SetAngle it
  /// has no pending-exception check.
  /// </summary>
  public void SetPerspective(double Angle, double UVRatio, double ZNear, double ZFar) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_SetPerspective(swigCPtr, Angle, UVRatio, ZNear, ZFar);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as owned without checking it for null, then rethrows any pending
  /// native exception.
  /// </summary>
  public static V3d_PerspectiveView DownCast(Standard.Standard_Transient T) {
    V3d_PerspectiveView ret = new V3d_PerspectiveView(SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_PerspectiveView_TypeOf(), true);
    return ret;
  }

}

}
