/*
 * Wraps a native length aspect that holds a line aspect, two arrow aspects, a text aspect and two
 * arrow-drawing flags. Each of these is read and written through a getter and setter pair that
 * calls OCCwrapCSharpPINVOKE with swigCPtr. Setters that take another wrapper pass its raw pointer
 * from getCPtr and then rethrow any exception queued in SWIGPendingException. The bool setters
 * skip that check.
 */
namespace Prs3d {
  using System;
  using SWIG;

public class Prs3d_LengthAspect : Prs3d_CompositeAspect {
  /// <summary>
  /// Passes the native pointer and ownership flag to the base class unchanged. DownCast relies on
  /// this constructor.
  /// </summary>
  internal Prs3d_LengthAspect(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native length aspect and passes true, so this wrapper owns it.
  /// </summary>
  public Prs3d_LengthAspect() : this(OCCwrapCSharpPINVOKE.new_Prs3d_LengthAspect(), true) {
  }

  /// <summary>
  /// Returns a new owning wrapper on every call, so the result is never the same managed object
  /// that was earlier handed to SetLineAspect.
  /// </summary>
  public Prs3d_LineAspect LineAspect() {
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_LineAspect(swigCPtr), true);
    return ret;
  }

  public void SetLineAspect(Prs3d_LineAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetLineAspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_ArrowAspect Arrow1Aspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_Arrow1Aspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the raw pointer of anAspect crosses to native code. The pending-exception check follows
  /// the call, so a native failure is thrown from this method.
  /// </summary>
  public void SetArrow1Aspect(Prs3d_ArrowAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetArrow1Aspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_ArrowAspect Arrow2Aspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_Arrow2Aspect(swigCPtr), true);
    return ret;
  }

  public void SetArrow2Aspect(Prs3d_ArrowAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetArrow2Aspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_TextAspect(swigCPtr), true);
    return ret;
  }

  public void SetTextAspect(Prs3d_TextAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetTextAspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the aspect setters, this passes a plain bool and does not check for a pending native
  /// exception afterward.
  /// </summary>
  public void SetDrawFirstArrow(bool draw) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetDrawFirstArrow(swigCPtr, draw);
  }

  public bool DrawFirstArrow() {
    bool ret = OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_DrawFirstArrow(swigCPtr);
    return ret;
  }

  public void SetDrawSecondArrow(bool draw) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_SetDrawSecondArrow(swigCPtr, draw);
  }

  public bool DrawSecondArrow() {
    bool ret = OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_DrawSecondArrow(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the pointer behind s reaches native code, so s must wrap a live native stream. Any native
  /// failure is rethrown once the call returns.
  /// </summary>
  public void Print(SWIGTYPE_p_Standard_OStream s) {
    OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_Print(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(s));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new owning Prs3d_LengthAspect without a managed check, then
  /// rethrows any pending native exception.
  /// </summary>
  public static Prs3d_LengthAspect DownCast(Standard.Standard_Transient T) {
    Prs3d_LengthAspect ret = new Prs3d_LengthAspect(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_LengthAspect_TypeOf(), true);
    return ret;
  }

}

}
