/*
 * Wraps a native viewer built from a graphic driver and a name. It creates V3d_View wrappers that
 * own their native views, and it forwards default-lighting and light-on requests. Runtime type
 * queries and a downcast follow the shared transient pattern.
 */
namespace V3d {

using System;

public class V3d_Viewer : MMgt.MMgt_TShared {
  internal V3d_Viewer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The native viewer is created first and wrapped with ownership. The pending-exception check
  /// runs only after that, in the constructor body.
  /// </summary>
  public V3d_Viewer(Graphic3d.Graphic3d_GraphicDriver theDriver, SWIG.SWIGTYPE_p_Standard_ExtString theName) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_Viewer__SWIG_0(Standard.Standard_Transient.getCPtr(theDriver), SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(theName)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public V3d_View CreateView() {
    // Each call returns a new owning wrapper around the native view it creates.
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_CreateView(swigCPtr), true);
    return ret;
  }

  public void SetDefaultLights() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetDefaultLights(swigCPtr);
  }

  public void SetLightOn() {
    // Uses the overload that takes no light argument.
    SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_SetLightOn__SWIG_1(swigCPtr);
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DynamicType(swigCPtr), true);
    return ret;
  }

  public static V3d_Viewer DownCast(Standard.Standard_Transient T) {
    V3d_Viewer ret = new V3d_Viewer(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_TypeOf(), true);
    return ret;
  }

}

}
