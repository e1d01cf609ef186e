/*
 * Wraps a native graphic device as a subclass of WNT_GraphicDevice. The public constructor creates
 * the native object, and this wrapper owns it. Destroy, GraphicDriver and DynamicType are
 * overridden, so calls through a base reference reach this type's own native entry points instead
 * of the base ones.
 */
using System;

namespace Graphic3d {
public class Graphic3d_WNTGraphicDevice : WNT.WNT_GraphicDevice {
  internal Graphic3d_WNTGraphicDevice(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused () {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The true flag marks this wrapper as owner of the native device that was just created.
  /// </summary>
  public Graphic3d_WNTGraphicDevice() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_WNTGraphicDevice(), true) {
  }

  public override void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WNTGraphicDevice_Destroy(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the returned driver pointer in a new owning Aspect_GraphicDriver, so two calls
  /// give two distinct managed objects.
  /// </summary>
  public override Aspect.Aspect_GraphicDriver GraphicDriver() {
    Aspect.Aspect_GraphicDriver ret = new Aspect.Aspect_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WNTGraphicDevice_GraphicDriver(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WNTGraphicDevice_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native downcast result becomes an owning wrapper; a pending native exception is rethrown
  /// first.
  /// </summary>
  public static Graphic3d_WNTGraphicDevice DownCast(Standard.Standard_Transient T) {
    Graphic3d_WNTGraphicDevice ret = new Graphic3d_WNTGraphicDevice(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WNTGraphicDevice_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_WNTGraphicDevice_TypeOf(), true);
    return ret;
  }

}

}
