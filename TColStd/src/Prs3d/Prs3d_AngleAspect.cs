/*
 * Wraps a native composite aspect that groups a line aspect, a text aspect and an arrow aspect
 * used to present an angle. The native pointer and its reference handling are inherited from the
 * base wrappers. Each getter wraps the native result in a new owning wrapper. Each setter passes
 * its argument through Standard_Transient.getCPtr and rethrows any pending native exception.
 */
namespace Prs3d {
using System;
using SWIG;

public class Prs3d_AngleAspect : Prs3d_CompositeAspect {
  internal Prs3d_AngleAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this class releases nothing beyond what the base handles.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }  

  public Prs3d_AngleAspect() : this(OCCwrapCSharpPINVOKE.new_Prs3d_AngleAspect(), true) {
  }

  public Prs3d_LineAspect LineAspect() {
    // Each call builds a new managed wrapper around the returned handle, so two calls give two
    // distinct wrapper objects.
    Prs3d_LineAspect ret = new Prs3d_LineAspect(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_LineAspect(swigCPtr), true);
    return ret;
  }

  public void SetLineAspect(Prs3d_LineAspect anAspect) {
    // A null aspect reaches the native side as a zero pointer, and any error it raises there
    // surfaces as a managed exception on the next line.
    OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_SetLineAspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_TextAspect TextAspect() {
    Prs3d_TextAspect ret = new Prs3d_TextAspect(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_TextAspect(swigCPtr), true);
    return ret;
  }

  public void SetTextAspect(Prs3d_TextAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_SetTextAspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d_ArrowAspect ArrowAspect() {
    Prs3d_ArrowAspect ret = new Prs3d_ArrowAspect(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_ArrowAspect(swigCPtr), true);
    return ret;
  }

  public void SetArrowAspect(Prs3d_ArrowAspect anAspect) {
    OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_SetArrowAspect(swigCPtr, Standard.Standard_Transient.getCPtr(anAspect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(SWIG.SWIGTYPE_p_Standard_OStream s) {
    // The stream must be a SWIG-wrapped native stream, because managed streams cannot be passed
    // here.
    OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(s));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Prs3d_AngleAspect DownCast(Standard.Standard_Transient T) {
    // The pointer returned by the native cast is wrapped with ownership true whatever its value,
    // and the pending-exception check runs after the wrapper is built.
    Prs3d_AngleAspect ret = new Prs3d_AngleAspect(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    // The method is static and needs no instance, because the native type descriptor is fetched
    // directly.
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_AngleAspect_TypeOf(), true);
    return ret;
  }
}

}
