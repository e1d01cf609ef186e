/*
 * Proxy for a native pointer under MMgt_TShared, exposing runtime-type queries and a static
 * DownCast that each call into SWIG.OCCwrapCSharpPINVOKE and wrap the native result.
 */
namespace Quantity {

using System;

public class Quantity_HArray1OfColor : MMgt.MMgt_TShared {
  internal Quantity_HArray1OfColor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Quantity_HArray1OfColor DownCast(Standard.Standard_Transient T) {
    // Wraps the downcast result with ownership flag true and only then checks for a pending native
    // exception, rethrowing it instead of returning.
    Quantity_HArray1OfColor ret = new Quantity_HArray1OfColor(SWIG.OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; no instance pointer.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Quantity_HArray1OfColor_TypeOf(), true);
    return ret;
  }

}

}
