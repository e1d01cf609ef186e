/*
 * Proxy over a native pointer, deriving from MMgt_TShared, and the base that Prs3d_IsoAspect
 * builds on; type lookups and downcasts are delegated to native calls through
 * SWIG.OCCwrapCSharpPINVOKE.
 */
namespace Prs3d {

using System;

public class Prs3d_LineAspect : MMgt.MMgt_TShared {
  /// <summary>
  /// Pointer and ownership flag go unchanged to the MMgt_TShared base; this class declares no
  /// fields of its own.
  /// </summary>
  internal Prs3d_LineAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Prs3d_LineAspect DownCast(Standard.Standard_Transient T) {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_LineAspect_TypeOf(), true);
    return ret;
  }

}

}
