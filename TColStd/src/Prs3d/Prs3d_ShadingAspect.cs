/*
 * Holds a native pointer behind an MMgt_TShared-derived proxy and forwards type reflection and
 * downcasting to SWIG.OCCwrapCSharpPINVOKE, wrapping each native result in a new proxy.
 */
namespace Prs3d {

using System;

public class Prs3d_ShadingAspect : MMgt.MMgt_TShared {
  internal Prs3d_ShadingAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Queries the native object behind swigCPtr, not this proxy's .NET type, and wraps the answer
  /// with ownership flag true.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Prs3d_ShadingAspect DownCast(Standard.Standard_Transient T) {
    Prs3d_ShadingAspect ret = new Prs3d_ShadingAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; depends on no instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_ShadingAspect_TypeOf(), true);
    return ret;
  }

}

}
