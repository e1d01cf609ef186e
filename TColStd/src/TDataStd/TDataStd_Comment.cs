/*
 * Wraps a native comment attribute for C#. Every member forwards to a matching entry point in
 * OCCwrapCSharpPINVOKE: argument wrappers are turned into native pointers with getCPtr, and
 * returned pointers are wrapped in new managed objects. Every call that passes another wrapper's
 * pointer then checks SWIGPendingException and rethrows any exception recorded during the native
 * call before returning. Text goes in through the static Set overloads starting from a label, or
 * through the instance Set, and comes back out through Get.
 */
namespace TDataStd {
  using System;
  using SWIG;

public class TDataStd_Comment : TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base wrapper whether disposing this
  /// object should release the native one, and the public constructor, both static Set overloads
  /// and DownCast all pass true.
  /// </summary>
  internal TDataStd_Comment(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();    
  }

  /// <summary>
  /// Static form that sends only the label pointer and wraps whatever native attribute comes back
  /// as an owning TDataStd_Comment.
  /// </summary>
  public static TDataStd_Comment Set(TDF.TDF_Label label) {
    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_0(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the label-only overload but also sends arg1's native pointer, so the text travels with
  /// the label in a single native call.
  /// </summary>
  public static TDataStd_Comment Set(TDF.TDF_Label label, TCollection.TCollection_ExtendedString arg1) {
    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_1(TDF.TDF_Label.getCPtr(label), TCollection.TCollection_ExtendedString.getCPtr(arg1)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Comment() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Comment(), true) {
  }

  /// <summary>
  /// Instance setter that goes through this attribute's own swigCPtr, unlike the static Set
  /// overloads which start from a label.
  /// </summary>
  public void Set(TCollection.TCollection_ExtendedString S) {
    OCCwrapCSharpPINVOKE.TDataStd_Comment_Set__SWIG_2(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native result in a new owning ExtendedString, so repeated calls yield
  /// separate managed objects.
  /// </summary>
  public TCollection.TCollection_ExtendedString Get() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Comment_Get(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Comment_ID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends with through its Standard_Transient pointer, which a TDF_Attribute argument supplies
  /// since getCPtr here takes that base type.
  /// </summary>
  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataStd_Comment_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as the base TDF_Attribute, so a caller needing Set or Get on it must pass
  /// it through DownCast first.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Comment_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Comment_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream wrapper is built with cMemoryOwn false, so disposing it leaves the native
  /// stream alone.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Comment_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterRetrieval(bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Comment_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
    return ret;
  }

  /// <summary>
  /// Calls its own native entry point instead of forwarding to the overload above with a default
  /// flag.
  /// </summary>
  public override bool AfterRetrieval() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Comment_AfterRetrieval__SWIG_1(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Comment_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Comment_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Sends T's pointer to the native cast and wraps the resulting pointer as an owning
  /// TDataStd_Comment.
  /// </summary>
  public static TDataStd_Comment DownCast(Standard.Standard_Transient T) {
    TDataStd_Comment ret = new TDataStd_Comment(OCCwrapCSharpPINVOKE.TDataStd_Comment_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Comment_TypeOf(), true);
    return ret;
  }

}

}
