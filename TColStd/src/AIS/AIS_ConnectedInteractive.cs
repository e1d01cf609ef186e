/*
 * Wraps a native interactive object that can be tied to another interactive object, and forwards
 * each call through the P/Invoke layer using the handle held in the base class. Connect links it
 * to a source object, with or without a placement location. Type, Signature and
 * AcceptShapeDecomposition query the native object, and DownCast and TypeOf handle run-time
 * typing. The calls that can raise a native error check the pending-exception slot right after the
 * call and rethrow it as a managed exception.
 */
namespace AIS {

using System;

public class AIS_ConnectedInteractive : AIS_InteractiveObject {
  internal AIS_ConnectedInteractive(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual AIS_KindOfInteractive Type() {
    // The native int is cast directly to AIS_KindOfInteractive, so its values must match that
    // enum's numbering.
    AIS_KindOfInteractive ret = (AIS_KindOfInteractive)SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Type(swigCPtr);
    return ret;
  }

  public virtual int Signature() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Signature(swigCPtr);
    return ret;
  }

  public virtual bool AcceptShapeDecomposition() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_AcceptShapeDecomposition(swigCPtr);
    return ret;
  }

  public virtual void Connect(AIS_InteractiveObject anotherIObj) {
    // getCPtr turns a null anotherIObj into a zero pointer instead of throwing on the managed
    // side.
    SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anotherIObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Connect(AIS_InteractiveObject anotherIobj, TopLoc.TopLoc_Location aLocation) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anotherIobj), TopLoc.TopLoc_Location.getCPtr(aLocation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_DynamicType(swigCPtr), true);
    return ret;
  }

  public static AIS_ConnectedInteractive DownCast(Standard.Standard_Transient T) {
    // The new wrapper is marked as owning its native memory, so disposing it is up to the caller.
    AIS_ConnectedInteractive ret = new AIS_ConnectedInteractive(SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_ConnectedInteractive_TypeOf(), true);
    return ret;
  }

}

}
