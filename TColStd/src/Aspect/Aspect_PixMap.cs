/*
 * Exposes a native pixmap to managed code. Each member passes the pointer swigCPtr, held by the
 * MMgt_TShared base, to the matching entry point in SWIG.OCCwrapCSharpPINVOKE and hands back the
 * native result. Only Size and DownCast check afterwards for a native exception recorded during
 * the call and rethrow it.
 */
using System;

namespace Aspect {
public class Aspect_PixMap : MMgt.MMgt_TShared {
  internal Aspect_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds no cleanup of its own to the base class's disposal path.
  /// </summary>
  protected override void disposeUnused () {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_Destroy(swigCPtr);
  }

  public virtual bool Dump(string aFilename, double aGammaValue) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_Dump__SWIG_0(swigCPtr, aFilename, aGammaValue);
    return ret;
  }

  public virtual bool Dump(string aFilename) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_Dump__SWIG_1(swigCPtr, aFilename);
    return ret;
  }

  public virtual IntPtr PixmapID() {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_PixmapID(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results come back through the two ref arguments rather than a return value; a pending native
  /// exception is rethrown once the call returns.
  /// </summary>
  public void Size(ref int aWidth, ref int anHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_Size(swigCPtr, ref aWidth, ref anHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Depth() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_Depth(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    // The native type descriptor is wrapped with ownership set to true, so each call yields a new
    // owning Standard_Type wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped as an owning Aspect_PixMap; a native exception raised by the cast
  /// is rethrown before the wrapper is returned.
  /// </summary>
  public static Aspect_PixMap DownCast(Standard.Standard_Transient T) {
    Aspect_PixMap ret = new Aspect_PixMap(SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_PixMap_TypeOf(), true);
    return ret;
  }

}

}
