/*
 * Wraps a native 3D presentation object for managed callers: each member sends its handle to an
 * entry point in SWIG.OCCwrapCSharpPINVOKE and wraps what comes back. Returned type descriptors
 * and presentations are wrapped with the ownership flag set to true. DownCast and TypeOf are
 * static, so they work without an instance.
 */
namespace PrsMgr {
using System;

public class PrsMgr_Presentation3d : PrsMgr_Presentation {
  internal PrsMgr_Presentation3d(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no disposal work of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override PrsMgr_KindOfPrs KindOfPresentation() {
    PrsMgr_KindOfPrs ret = (PrsMgr_KindOfPrs)SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation3d_KindOfPresentation(swigCPtr);
    return ret;
  }

  public Prs3d.Prs3d_Presentation Presentation() {
    Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation3d_Presentation(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation3d_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The pointer returned by the native cast is wrapped without a null check, and the pending
  /// native exception is rethrown only after that wrapper has been built.
  /// </summary>
  public static PrsMgr_Presentation3d DownCast(Standard.Standard_Transient T) {
    PrsMgr_Presentation3d ret = new PrsMgr_Presentation3d(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation3d_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_Presentation3d_TypeOf(), true);
    return ret;
  }

}

}
