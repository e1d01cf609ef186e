/*
 * Exposes a native placement attribute to C#. Set, DownCast and the public constructor build
 * owning wrappers over native handles. The attribute overrides forward each call through
 * OCCwrapCSharpPINVOKE and rethrow any pending native exception after the calls that take object
 * arguments. The class declares no accessors for values of its own, so its surface is only
 * creation, identification, copying and dumping.
 */
using System;

namespace SWIG {
public class TDataXtd_Placement : TDF.TDF_Attribute {
  /// <summary>
  /// Adopts a native pointer. With cMemoryOwn set to true, as every caller in the class passes, the
  /// wrapper owns that pointer.
  /// </summary>
  internal TDataXtd_Placement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// This is an empty override, so the class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Hides the base Set with new. The label's native pointer is sent, and the returned handle is
  /// owned by the new wrapper after any pending exception has been rethrown.
  /// </summary>
  public static new TDataXtd_Placement Set(TDF.TDF_Label label) {
    TDataXtd_Placement ret = new TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_Set(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Placement() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Placement(), true) {
  }

  /// <summary>
  /// Instance ID read through the object's own pointer. GetId below is the static form and needs no
  /// instance.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Placement_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_Placement_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as a plain TDF_Attribute, so DownCast is needed to treat the result as a placement.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Placement_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Placement_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is built with cMemoryOwn false, so disposing the returned wrapper does not release
  /// the native stream.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Placement_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Placement_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Placement_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Converts T on the native side and owns the resulting handle, rethrowing a pending native
  /// exception first.
  /// </summary>
  public static new TDataXtd_Placement DownCast(Standard.Standard_Transient T) {
    TDataXtd_Placement ret = new TDataXtd_Placement(OCCwrapCSharpPINVOKE.TDataXtd_Placement_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Placement_TypeOf(), true);
    return ret;
  }

}
}
