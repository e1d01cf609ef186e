/*
 * Exposes a native text aspect, derived from MMgt_TShared, through its inherited handle.
 * DynamicType asks the native object for its type, and TypeOf returns this class's static type.
 * DownCast wraps the native downcast of any Standard_Transient. Only internal code constructs it,
 * from a native pointer.
 */
namespace Graphic3d {

using System;

public class Graphic3d_AspectText3d : MMgt.MMgt_TShared {
  internal Graphic3d_AspectText3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Graphic3d_AspectText3d DownCast(Standard.Standard_Transient T) {
    // Ownership of the returned pointer goes to the new wrapper. A queued native error is rethrown
    // before the value is returned.
    Graphic3d_AspectText3d ret = new Graphic3d_AspectText3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_AspectText3d_TypeOf(), true);
    return ret;
  }

}

}
