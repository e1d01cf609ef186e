/*
 * Wraps a native pixmap object, deriving straight from Standard_Transient rather than from
 * MMgt_TShared as most wrappers here do. It exposes only type queries: DynamicType for the
 * instance, TypeOf for the class, and DownCast to turn a base handle into this wrapper, which
 * throws if the native side left an exception pending.
 */
namespace Image {

using System;

public class Image_PixMap : Standard.Standard_Transient {
  internal Image_PixMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Image_PixMap DownCast(Standard.Standard_Transient T) {
    Image_PixMap ret = new Image_PixMap(SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Image_PixMap_TypeOf(), true);
    return ret;
  }

}

}
