/*
 * Wraps a native graphic device whose four constructors each call a different native factory and
 * take ownership of the result. The other methods forward to native calls on swigCPtr. DisplaySize
 * writes into the caller's variables and then, like DownCast, rethrows any pending native
 * exception.
 */
using System;

namespace WNT {
public class WNT_GraphicDevice : Aspect.Aspect_GraphicDevice {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn says whether this wrapper is responsible for
  /// releasing the native device.
  /// </summary>
  internal WNT_GraphicDevice(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { 
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// An nint aDevContext binds here, while an int argument binds to the int overload further down,
  /// because C# picks the exact type match.
  /// </summary>
  public WNT_GraphicDevice(bool aColorCube, nint aDevContext) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_GraphicDevice__SWIG_0(aColorCube, aDevContext), true) {
  }

  public WNT_GraphicDevice(bool aColorCube) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_GraphicDevice__SWIG_1(aColorCube), true) {
  }

  public WNT_GraphicDevice() : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_GraphicDevice__SWIG_2(), true) {
  }

  /// <summary>
  /// Chosen for an int aDevContext; it uses a different native factory from the nint overload.
  /// </summary>
  public WNT_GraphicDevice(bool aColorCube, int aDevContext) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_GraphicDevice__SWIG_3(aColorCube, aDevContext), true) {
  }

  /// <summary>
  /// Virtual; it only forwards to the native Destroy and leaves this wrapper and swigCPtr
  /// unchanged.
  /// </summary>
  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_Destroy(swigCPtr);
  }

  public nint HPalette() {
    nint ret = SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_HPalette(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The size comes back through the ref arguments; because they are ref rather than out, the
  /// caller must initialise them before the call.
  /// </summary>
  public void DisplaySize(ref int aWidth, ref int aHeight) {
    SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_DisplaySize__SWIG_0(swigCPtr, ref aWidth, ref aHeight); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the int overload but in double precision, through a separate native entry point.
  /// </summary>
  public void DisplaySize(ref double aWidth, ref double aHeight) {
    SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_DisplaySize__SWIG_1(swigCPtr, ref aWidth, ref aHeight); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsPaletteDevice() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_IsPaletteDevice(swigCPtr);
    return ret;
  }

  public int NumColors() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_NumColors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the returned native driver with ownership true, so each call yields a separately owned
  /// wrapper.
  /// </summary>
  public override Aspect.Aspect_GraphicDriver GraphicDriver() {
    Aspect.Aspect_GraphicDriver ret = new Aspect.Aspect_GraphicDriver(SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_GraphicDriver(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result with ownership true and rethrows any pending native exception.
  /// </summary>
  public static WNT_GraphicDevice DownCast(Standard.Standard_Transient T) {
 WNT_GraphicDevice ret = new WNT_GraphicDevice(SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_DownCast(Standard.Standard_Transient.getCPtr(T)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_GraphicDevice_TypeOf(), true);
    return ret;
  }

}

}
