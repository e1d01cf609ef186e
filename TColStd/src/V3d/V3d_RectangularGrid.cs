using System;

namespace V3d {
public class V3d_RectangularGrid : Aspect.Aspect_RectangularGrid {
  /// <summary>
  /// Wraps an existing native grid pointer; when cMemoryOwn is true, the wrapper takes ownership of
  /// that native object.
  /// </summary>
  internal V3d_RectangularGrid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused () {  }
  private void ensureTransientInheritance() {  checkTransientInheritance(); }

  /// <summary>
  /// Builds a new native grid from the viewer and the two colors, then passes true so this wrapper
  /// owns it. An error raised on the native side is queued as pending and rethrown here.
  /// </summary>
  public V3d_RectangularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer aViewer, Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) : this(SWIG.OCCwrapCSharpPINVOKE.new_V3d_RectangularGrid(SWIG.SWIGTYPE_p_V3d_ViewerPointer.getCPtr(aViewer), Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointers of the colors cross the boundary, and a pending native error is
  /// rethrown after the call.
  /// </summary>
  public override void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native grid, with no pending-error check.
  /// </summary>
  public override void Display() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_Display(swigCPtr);
  }

  public override void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_Erase(swigCPtr);
  }

  public override bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_IsDisplayed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three values are filled in by the native call. Because they are ref parameters, C#
  /// requires the caller to initialise them first.
  /// </summary>
  public void GraphicValues(ref double XSize, ref double YSize, ref double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_GraphicValues(swigCPtr, ref XSize, ref YSize, ref OffSet);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGraphicValues(double XSize, double YSize, double OffSet) {
    SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_SetGraphicValues(swigCPtr, XSize, YSize, OffSet);
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native type descriptor.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with the same signature and wraps whatever native pointer comes back
  /// as an owning V3d_RectangularGrid.
  /// </summary>
  public static new V3d_RectangularGrid DownCast(Standard.Standard_Transient T) {
    V3d_RectangularGrid ret = new V3d_RectangularGrid(SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_RectangularGrid_TypeOf(), true);
    return ret;
  }
}
}
