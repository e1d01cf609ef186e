/*
 * Wraps a native attribute that holds a label, offering static helpers that work from an access
 * label and instance members that read and write the stored label through this object's pointer.
 * Each member forwards to OCCwrapCSharpPINVOKE, turning wrapper arguments into native pointers
 * with getCPtr and wrapping returned pointers in new managed objects. Every call that passes
 * another wrapper's pointer then checks SWIGPendingException and rethrows any exception the native
 * code recorded.
 */
namespace TDataStd {
  using System;
  using SWIG;

public class TDataStd_Current : TDF.TDF_Attribute {
  internal TDataStd_Current(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();    
  }

  /// <summary>
  /// Sends only L and returns nothing, unlike SetLabel, which acts on an existing attribute
  /// instance.
  /// </summary>
  public static void Set(TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TDataStd_Current_Set(TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result for acces in a new owning TDF_Label; Has offers a boolean test on the
  /// same access label without building a wrapper.
  /// </summary>
  public static TDF.TDF_Label Get(TDF.TDF_Label acces) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCCwrapCSharpPINVOKE.TDataStd_Current_Get(TDF.TDF_Label.getCPtr(acces)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean as is, so no wrapper object is allocated.
  /// </summary>
  public static bool Has(TDF.TDF_Label acces) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Current_Has(TDF.TDF_Label.getCPtr(acces));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Current() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Current(), true) {
  }

  /// <summary>
  /// Stores current in this particular attribute through swigCPtr, whereas the static Set goes by
  /// label alone.
  /// </summary>
  public void SetLabel(TDF.TDF_Label current) {
    OCCwrapCSharpPINVOKE.TDataStd_Current_SetLabel(swigCPtr, TDF.TDF_Label.getCPtr(current));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native label in a new owning TDF_Label.
  /// </summary>
  public TDF.TDF_Label GetLabel() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCCwrapCSharpPINVOKE.TDataStd_Current_GetLabel(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Current_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_Current_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed as the base TDF_Attribute; DownCast is needed to reach SetLabel and GetLabel on the
  /// result.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Current_NewEmpty(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// RT is passed through its Standard_Transient pointer, the same way as Into.
  /// </summary>
  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Current_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream wrapper is built with cMemoryOwn false, so disposing it does not release the native
  /// stream.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Current_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Current_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Current_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Sends T's pointer to the native cast and wraps the result as an owning TDataStd_Current.
  /// </summary>
  public static TDataStd_Current DownCast(Standard.Standard_Transient T) {
    TDataStd_Current ret = new TDataStd_Current(OCCwrapCSharpPINVOKE.TDataStd_Current_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Current_TypeOf(), true);
    return ret;
  }

}

}
