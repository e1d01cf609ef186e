/*
 * Proxy over a native pointer, derived from MMgt_TShared. Is3D, BeginDraw and the two EndDraw
 * overloads pass swigCPtr straight to SWIG.OCCwrapCSharpPINVOKE. The wrapper keeps no drawing
 * state, so nothing here tracks whether BeginDraw came before EndDraw.
 */
namespace PrsMgr {

using System;

public class PrsMgr_PresentationManager : MMgt.MMgt_TShared {
  internal PrsMgr_PresentationManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Virtual, so subclasses can override it; the native bool is returned as is, with no
  /// pending-exception check.
  /// </summary>
  public virtual bool Is3D() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_Is3D(swigCPtr);
    return ret;
  }

  public virtual void BeginDraw() {
    SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_BeginDraw(swigCPtr);
  }

  /// <summary>
  /// Unlike the one-argument overload, this passes DoubleBuffer to a separate native entry point;
  /// aView goes through Standard_Transient.getCPtr, so its type must convert to Standard_Transient.
  /// </summary>
  public virtual void EndDraw(Viewer.Viewer_View aView, bool DoubleBuffer) {
    SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_EndDraw__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aView), DoubleBuffer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a different native entry point with no buffer flag; a pending native exception is
  /// rethrown after it returns.
  /// </summary>
  public virtual void EndDraw(Viewer.Viewer_View aView) {
    SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_EndDraw__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aView));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_DynamicType(swigCPtr), true);
    return ret;
  }

  public static PrsMgr_PresentationManager DownCast(Standard.Standard_Transient T) {
    PrsMgr_PresentationManager ret = new PrsMgr_PresentationManager(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.PrsMgr_PresentationManager_TypeOf(), true);
    return ret;
  }

}

}
