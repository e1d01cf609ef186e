/*
 * Proxies a native attribute whose Set and SetID take a GUID supplied by the caller. Each call
 * forwards this object's pointer to an OCCwrapCSharpPINVOKE entry point. Calls that pass proxy
 * arguments rethrow any pending native exception. Returned attributes, GUIDs and types are new
 * owning proxies, and the Dump stream is a non-owning one.
 */
namespace TDataStd {
using System;
using SWIG;

public class TDataStd_UAttribute : TDF.TDF_Attribute {
  /// <summary>
  /// Hands cMemoryOwn to the base; every factory here passes true, so those proxies own their
  /// native objects.
  /// </summary>
  internal TDataStd_UAttribute(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Needs both a label and a GUID, since no label-only overload exists here. The result is a new
  /// owning proxy, so repeated calls give distinct C# objects.
  /// </summary>
  public static TDataStd_UAttribute Set(TDF.TDF_Label label, Standard.Standard_GUID LocalID) {
    TDataStd_UAttribute ret = new TDataStd_UAttribute(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Set(TDF.TDF_Label.getCPtr(label), Standard.Standard_GUID.getCPtr(LocalID)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_UAttribute() : this(OCCwrapCSharpPINVOKE.new_TDataStd_UAttribute(), true) {
  }

  /// <summary>
  /// Instance counterpart of Set's GUID argument. It returns nothing, so errors appear only through
  /// the pending-exception check.
  /// </summary>
  public void SetID(Standard.Standard_GUID LocalID) {
    OCCwrapCSharpPINVOKE.TDataStd_UAttribute_SetID(swigCPtr, Standard.Standard_GUID.getCPtr(LocalID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning GUID proxy on every call; compare GUID values, not proxy references.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed as the base TDF_Attribute proxy; DownCast is needed to reach SetID on it.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataStd_UAttribute_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned proxy leaves the native stream alone.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result in a new owning proxy and reads T only through its transient
  /// pointer.
  /// </summary>
  public static TDataStd_UAttribute DownCast(Standard.Standard_Transient T) {
    TDataStd_UAttribute ret = new TDataStd_UAttribute(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_UAttribute_TypeOf(), true);
    return ret;
  }

}

}
