/*
 * Wraps a native graphic device and exposes its driver plus the runtime-type helpers DynamicType,
 * DownCast and TypeOf. Each method forwards swigCPtr to OCCwrapCSharpPINVOKE and wraps the
 * returned pointer in a new object that owns its memory.
 */
using System;
using SWIG;

namespace Aspect {
public class Aspect_GraphicDevice : MMgt.MMgt_TShared {
  internal Aspect_GraphicDevice(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }


  /// <summary>
  /// Virtual, so subclasses can override it. Every call builds a new Aspect_GraphicDriver wrapper
  /// with ownership set to true.
  /// </summary>
  public virtual Aspect_GraphicDriver GraphicDriver() {
    Aspect_GraphicDriver tmpRet = new Aspect_GraphicDriver(OCCwrapCSharpPINVOKE.Aspect_GraphicDevice_GraphicDriver(swigCPtr), true);
    return tmpRet;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type tmpRet = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_GraphicDevice_DynamicType(swigCPtr), true);
    return tmpRet;
  }

  /// <summary>
  /// Rethrows any native error recorded during the cast, after the wrapper has been built.
  /// </summary>
  new public static Aspect_GraphicDevice DownCast(Standard.Standard_Transient T) {
    Aspect_GraphicDevice ret = new Aspect_GraphicDevice(OCCwrapCSharpPINVOKE.Aspect_GraphicDevice_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type tmpRet = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_GraphicDevice_TypeOf(), true);
    return tmpRet;
  }

}

}
