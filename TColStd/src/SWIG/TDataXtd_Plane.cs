/*
 * Exposes a native plane attribute to C#. Set can be called with just a label or with a label and
 * a gp_Pln, and each form reaches its own native entry point. Every factory returns an owning
 * wrapper, and the attribute overrides forward to OCCwrapCSharpPINVOKE. After the calls that take
 * object arguments, a pending native exception is rethrown, so an error shows up right after the
 * native call.
 */
using System;

namespace SWIG {
public class TDataXtd_Plane : TDF.TDF_Attribute {
  /// <summary>
  /// Adopts a native pointer. Every construction in the class passes cMemoryOwn true, so each
  /// wrapper it creates owns its handle.
  /// </summary>
  internal TDataXtd_Plane(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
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
  /// The label-only overload uses the __SWIG_0 entry point and hides the base Set with new.
  /// </summary>
  public static new TDataXtd_Plane Set(TDF.TDF_Label label) {
    TDataXtd_Plane ret = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_Set__SWIG_0(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with a plane uses __SWIG_1. Both the label and P are sent as native pointers, and
  /// the returned handle is owned by the wrapper.
  /// </summary>
  public static TDataXtd_Plane Set(TDF.TDF_Label label, gp.gp_Pln P) {
    TDataXtd_Plane ret = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_Set__SWIG_1(TDF.TDF_Label.getCPtr(label), gp.gp_Pln.getCPtr(P)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Plane() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Plane(), true) {
  }

  /// <summary>
  /// Instance ID. GetId further down reaches a separate static entry point without needing an
  /// object.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Plane_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_Plane_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as TDF_Attribute, so DownCast is needed to get a TDataXtd_Plane back.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Plane_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Plane_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing cMemoryOwn false means the returned wrapper never releases the native stream.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Plane_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Plane_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Plane_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Converts T's handle on the native side, rethrows a pending exception, and then wraps the
  /// result as owning.
  /// </summary>
  public static new TDataXtd_Plane DownCast(Standard.Standard_Transient T) {
    TDataXtd_Plane ret = new TDataXtd_Plane(OCCwrapCSharpPINVOKE.TDataXtd_Plane_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Plane_TypeOf(), true);
    return ret;
  }

}
}
