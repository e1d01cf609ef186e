/*
 * Wraps a native light as an MMgt_TShared, adding only runtime-type queries and a downcast.
 */
namespace V3d {

using System;

public class V3d_Light : MMgt.MMgt_TShared {
  internal V3d_Light(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds nothing to that step.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Uses the instance pointer, unlike TypeOf, which needs no instance.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Light_DynamicType(swigCPtr), true);
    return ret;
  }

  public static V3d_Light DownCast(Standard.Standard_Transient T) {
    V3d_Light ret = new V3d_Light(SWIG.OCCwrapCSharpPINVOKE.V3d_Light_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Light_TypeOf(), true);
    return ret;
  }

}

}
