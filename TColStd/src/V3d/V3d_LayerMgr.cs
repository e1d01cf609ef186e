/*
 * Gives .NET code control over a native layer manager built from a V3d_View. The color-scale calls
 * show, hide or query a color scale, and Compute and Resized are forwarded with no arguments.
 * Overlay, View and ColorScale return fresh wrapper objects built from the pointer the native call
 * returns, each created with ownership true. Only the constructor and DownCast check for a pending
 * native exception.
 */
namespace V3d {
using System;

public class V3d_LayerMgr : MMgt.MMgt_TShared {
  internal V3d_LayerMgr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public V3d_LayerMgr(V3d_View aView) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_LayerMgr(Standard.Standard_Transient.getCPtr(aView)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Visual3d.Visual3d_Layer Overlay() {
    // Every call builds a new Visual3d_Layer wrapper, so two calls give two distinct .NET objects
    // around the pointers the native side returns.
    Visual3d.Visual3d_Layer ret = new Visual3d.Visual3d_Layer(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_Overlay(swigCPtr), true);
    return ret;
  }

  public V3d_View View() {
    V3d_View ret = new V3d_View(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_View(swigCPtr), true);
    return ret;
  }

  public void ColorScaleDisplay() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_ColorScaleDisplay(swigCPtr);
  }

  public void ColorScaleErase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_ColorScaleErase(swigCPtr);
  }

  /// <summary>
  /// Returns the marshalled native bool without any further conversion.
  /// </summary>
  public bool ColorScaleIsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_ColorScaleIsDisplayed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning Aspect_ColorScale.
  /// </summary>
  public Aspect.Aspect_ColorScale ColorScale() {
    Aspect.Aspect_ColorScale ret = new Aspect.Aspect_ColorScale(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_ColorScale(swigCPtr), true);
    return ret;
  }

  public void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_Compute(swigCPtr);
  }

  public void Resized() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_Resized(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast. The result is wrapped as an owning V3d_LayerMgr whatever the native
  /// call returns.
  /// </summary>
  public new static V3d_LayerMgr DownCast(Standard.Standard_Transient T) {
    V3d_LayerMgr ret = new V3d_LayerMgr(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_LayerMgr_TypeOf(), true);
    return ret;
  }

}

}
