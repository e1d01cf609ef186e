/*
 * Exposes a native document-link attribute to managed code, with each member forwarding through
 * the `SWIG.OCCwrapCSharpPINVOKE` layer using the `swigCPtr` it inherits from `TDF.TDF_Attribute`.
 * The link's state is a document entry and a label entry, stored as ASCII strings. A label can
 * also set the label entry directly. The attribute lifecycle overrides (addition, removal, undo,
 * backup, restore, paste) pass the call and its arguments to the native attribute. Calls that take
 * object arguments check for a pending native exception and rethrow it, and most results come back
 * as new owning wrappers.
 */
namespace TDocStd {
using System;

/// <summary>
/// Managed view of a native link attribute, with no native pointer field of its own.
/// </summary>
public class TDocStd_XLink : TDF.TDF_Attribute {
  internal TDocStd_XLink(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so whatever the base class does here is skipped for this type.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only the public constructor calls this; wrappers built from an existing pointer through the
  /// internal constructor skip the check.
  /// </summary>
  private void ensureTransientInheritance() {
    // realize proper transient inheritance
    checkTransientInheritance();
  }

  /// <summary>
  /// Static entry point that goes from a label to the link attribute; the result is wrapped as an
  /// owning `TDocStd_XLink`.
  /// </summary>
  public static TDocStd_XLink Set(TDF.TDF_Label atLabel) {
    TDocStd_XLink ret = new TDocStd_XLink(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_Set(TDF.TDF_Label.getCPtr(atLabel)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native link attribute, owned by this wrapper, then runs the inheritance check.
  /// </summary>
  public TDocStd_XLink() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDocStd_XLink(), true) {
    ensureTransientInheritance();
  }

  /// <summary>
  /// Asks the native link to refresh itself and returns the resulting reference as a new owning
  /// wrapper.
  /// </summary>
  public TDF.TDF_Reference Update() {
    TDF.TDF_Reference ret = new TDF.TDF_Reference(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_Update(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Instance form of the identifier; `GetId` gives the same kind of value without needing an
  /// instance.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_ID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Setter overload; the parameterless `DocumentEntry()` reads the value back as a new string
  /// wrapper.
  /// </summary>
  public void DocumentEntry(TCollection.TCollection_AsciiString aDocEntry) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aDocEntry));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_AsciiString DocumentEntry() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_DocumentEntry__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes the label itself; the overload below takes the label entry already in string form.
  /// </summary>
  public void LabelEntry(TDF.TDF_Label aLabel) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_0(swigCPtr, TDF.TDF_Label.getCPtr(aLabel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LabelEntry(TCollection.TCollection_AsciiString aLabEntry) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aLabEntry));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_AsciiString LabelEntry() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_LabelEntry__SWIG_2(swigCPtr), true);
    return ret;
  }

  public override void AfterAddition() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterAddition(swigCPtr);
  }

  public override void BeforeRemoval() {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeRemoval(swigCPtr);
  }

  /// <summary>
  /// Passes `forceIt` to the native side; the one-argument overload omits it and leaves the default
  /// to native code.
  /// </summary>
  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back typed as the base `TDF.TDF_Attribute`, so getting the link type back needs
  /// `DownCast`.
  /// </summary>
  public override TDF.TDF_Attribute BackupCopy() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_BackupCopy(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute anAttribute) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like `BackupCopy`, returns a new owning wrapper typed as the base attribute class.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_NewEmpty(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both the target attribute and the relocation table are passed through
  /// `Standard_Transient.getCPtr`, so a null argument becomes a null native pointer.
  /// </summary>
  public override void Paste(TDF.TDF_Attribute intoAttribute, TDF.TDF_RelocationTable aRelocationTable) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute), Standard.Standard_Transient.getCPtr(aRelocationTable));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream wrapper does not own its pointer, so disposing it leaves the stream that
  /// was passed in untouched.
  /// </summary>
  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns as an owning `TDocStd_XLink`, with no managed
  /// check of the result.
  /// </summary>
  public static TDocStd_XLink DownCast(Standard.Standard_Transient T) {
    TDocStd_XLink ret = new TDocStd_XLink(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of `DynamicType`, giving the type descriptor of this class without an
  /// instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDocStd_XLink_TypeOf(), true);
    return ret;
  }

}

}
