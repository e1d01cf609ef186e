/*
 * Wraps a native registrator that stores messages sent against either a transient object or a
 * shape. Send forwards the target, the message and the gravity to native code. MapTransient and
 * MapShape then return the two native maps that hold those messages, keyed by transient object and
 * by shape. Those map wrappers are non-owning views parented to this registrator.
 */
using System;
using TCollection;
using ShapeExtend;
using SWIG;

namespace ShapeExtend {
using System;

public class ShapeExtend_MsgRegistrator : ShapeExtend_BasicMsgRegistrator {
  internal ShapeExtend_MsgRegistrator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public ShapeExtend_MsgRegistrator() : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_MsgRegistrator(), true) {
  }

  public override void Send(Standard.Standard_Transient arg0, Message.Message_Msg message, Message.Message_Gravity gravity) {
    // The gravity enum is passed as its int value; a pending native error is rethrown after the
    // call.
    OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(arg0), Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Send(TopoDS.TopoDS_Shape shape, Message.Message_Msg message, Message.Message_Gravity gravity) {
    OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_Send__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape), Message.Message_Msg.getCPtr(message), (int)gravity);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeExtend_DataMapOfTransientListOfMsg MapTransient() {
    // The map is wrapped with ownership false and this registrator as parent, so it stays valid
    // for as long as the registrator is reachable and not disposed.
    ShapeExtend_DataMapOfTransientListOfMsg ret = new ShapeExtend_DataMapOfTransientListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapTransient(swigCPtr), false, this);
    return ret;
  }

  public ShapeExtend_DataMapOfShapeListOfMsg MapShape() {
    ShapeExtend_DataMapOfShapeListOfMsg ret = new ShapeExtend_DataMapOfShapeListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_MapShape(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    // The type wrapper is built with ownership true, so its own Dispose acts on the native handle
    // returned here.
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new ShapeExtend_MsgRegistrator DownCast(Standard.Standard_Transient T) {
    // This is a static conversion; the resulting wrapper owns the pointer returned by the native
    // downcast, and any native error is rethrown.
    ShapeExtend_MsgRegistrator ret = new ShapeExtend_MsgRegistrator(OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.ShapeExtend_MsgRegistrator_TypeOf(), true);
    return ret;
  }

}

}
