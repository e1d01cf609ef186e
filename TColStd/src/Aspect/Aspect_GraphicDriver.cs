/*
 * Wraps a native graphic-driver object so managed code can read its runtime type descriptor and
 * the static type descriptor, and convert a general transient handle to this type. Lifetime and
 * release come from the shared base class, which receives the native pointer and the ownership
 * flag.
 */
namespace Aspect {
using System;
using SWIG;

public class Aspect_GraphicDriver : MMgt.MMgt_TShared {
  internal Aspect_GraphicDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Each call wraps the returned pointer in a new owned Standard_Type wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_GraphicDriver_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Aspect_GraphicDriver DownCast(Standard.Standard_Transient T) {
    // T goes across as its raw pointer, and a null T passes a zero pointer.
    Aspect_GraphicDriver ret = new Aspect_GraphicDriver(OCCwrapCSharpPINVOKE.Aspect_GraphicDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // An error raised on the native side during the conversion is rethrown here.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_GraphicDriver_TypeOf(), true);
    return ret;
  }

}

}
