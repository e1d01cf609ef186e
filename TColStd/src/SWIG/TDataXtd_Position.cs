/*
 * Exposes a native position attribute that holds a gp_Pnt. The static Set and Get act on a label
 * directly, while GetPosition and SetPosition act on an attribute object already in hand. Every
 * call goes through OCCwrapCSharpPINVOKE. After the calls that take object arguments, a pending
 * native exception is rethrown so the error reaches C# at once.
 */
using System;

namespace SWIG {
public class TDataXtd_Position : TDF.TDF_Attribute {
  /// <summary>
  /// Adopts a native pointer. Every construction in the class passes cMemoryOwn true, so the
  /// wrapper owns its handle.
  /// </summary>
  internal TDataXtd_Position(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// This is an empty override, so the class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Unlike the label-only overload, this one returns nothing, so no wrapper is created. Only the
  /// native pointers of aLabel and aPos are sent.
  /// </summary>
  public static void Set(TDF.TDF_Label aLabel, gp.gp_Pnt aPos) {
    OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_0(TDF.TDF_Label.getCPtr(aLabel), gp.gp_Pnt.getCPtr(aPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The label-only overload uses __SWIG_1 and wraps the returned attribute handle as owning.
  /// </summary>
  public static TDataXtd_Position Set(TDF.TDF_Label aLabel) {
    TDataXtd_Position ret = new TDataXtd_Position(OCCwrapCSharpPINVOKE.TDataXtd_Position_Set__SWIG_1(TDF.TDF_Label.getCPtr(aLabel)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// aPos is declared ref, but only the pointer of the object it already holds is sent and the
  /// variable is never reassigned. Any point the native side writes lands in that existing object.
  /// The bool is the native result, returned after the pending-exception check.
  /// </summary>
  public static bool Get(TDF.TDF_Label aLabel, ref gp.gp_Pnt aPos) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Position_Get(TDF.TDF_Label.getCPtr(aLabel), gp.gp_Pnt.getCPtr(aPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Position() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Position(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Position_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute anAttribute) {
    OCCwrapCSharpPINVOKE.TDataXtd_Position_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as TDF_Attribute, so DownCast is needed to call GetPosition on it.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Position_NewEmpty(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The target attribute and the relocation table are each sent as native handle pointers.
  /// </summary>
  public override void Paste(TDF.TDF_Attribute intoAttribute, TDF.TDF_RelocationTable aRelocTationable) {
    OCCwrapCSharpPINVOKE.TDataXtd_Position_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute), Standard.Standard_Transient.getCPtr(aRelocTationable));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper on each call.
  /// </summary>
  public gp.gp_Pnt GetPosition() {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.TDataXtd_Position_GetPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends the pointer of aPos and rethrows any pending native exception.
  /// </summary>
  public void SetPosition(gp.gp_Pnt aPos) {
    OCCwrapCSharpPINVOKE.TDataXtd_Position_SetPosition(swigCPtr, gp.gp_Pnt.getCPtr(aPos));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Position_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Position_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Converts T on the native side and owns the resulting handle. A pending exception is rethrown
  /// first.
  /// </summary>
  public static new TDataXtd_Position DownCast(Standard.Standard_Transient T) {
    TDataXtd_Position ret = new TDataXtd_Position(OCCwrapCSharpPINVOKE.TDataXtd_Position_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Position_TypeOf(), true);
    return ret;
  }

}
}
