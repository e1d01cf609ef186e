/*
 * Wraps a native attribute object in a managed class. Each method passes the wrapper's native
 * pointer, swigCPtr, to a matching P/Invoke entry point and wraps any returned pointer in a new
 * managed object. Calls that take managed objects pass their native pointers through getCPtr, then
 * rethrow any exception the native layer recorded during the call. The constructor links each
 * attribute wrapper to the wrapper of its label's data. Virtual members such as the undo, backup,
 * retrieval and delta hooks let subclasses replace the forwarding.
 */
namespace TDF {
using System;

/// <summary>
/// There is no public constructor, so wrappers come only from native pointers, as returned by the
/// methods below, paired with an ownership flag.
/// </summary>
public class TDF_Attribute : MMgt.MMgt_TShared {
  internal TDF_Attribute(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    // An attribute on a label keeps its TDF_Data until the attribute's own reference is released.
    TDF_Label label = IsNull() ? null : Label();
    // The data wrapper is stored in swigParent, so it stays reachable as long as this attribute
    // wrapper does, and GC.SuppressFinalize tells the runtime not to run its finalizer. If the
    // label is null, swigParent stays unset.
    if (label != null && !label.IsNull()) GC.SuppressFinalize(swigParent = label.Data());
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance() {checkTransientInheritance();}

  public virtual Standard.Standard_GUID ID() {
    // Each call allocates a fresh owning GUID wrapper, even when the identifier is unchanged.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ID(swigCPtr), true);
    return ret;
  }

  public TDF_Label Label() {
    // Every call returns a new TDF_Label wrapper, so two results are never the same reference even
    // when they name the same label.
    TDF_Label ret = new TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Label(swigCPtr), true);
    return ret;
  }

  public int Transaction() {
    // The transaction number comes straight from the native object, with no range check on this
    // side.
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Transaction(swigCPtr);
    return ret;
  }

  public int UntilTransaction() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_UntilTransaction(swigCPtr);
    return ret;
  }

  public bool IsValid() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsValid(swigCPtr);
    return ret;
  }

  public bool IsNew() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsNew(swigCPtr);
    return ret;
  }

  public bool IsForgotten() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsForgotten(swigCPtr);
    return ret;
  }

  public bool IsAttribute(Standard.Standard_GUID anID) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
    // SWIG stores native errors in a pending slot instead of throwing across the native boundary.
    // This check turns such an error into a managed exception, and ret is then discarded.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the found flag is returned. anAttribute is passed as the native pointer of an existing
  /// wrapper, and the caller's C# reference is not replaced.
  /// </summary>
  public bool FindAttribute(Standard.Standard_GUID anID,TDF_Attribute anAttribute) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_FindAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(anID),Standard.Standard_Transient.getCPtr(anAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddAttribute(TDF_Attribute other) {
    // The native pointer of other is passed as is, and any native error surfaces through the
    // pending-exception check below.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AddAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ForgetAttribute(Standard.Standard_GUID aguid) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(aguid));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ForgetAllAttributes(bool clearChildren) {
    // The two ForgetAllAttributes overloads call separate native entry points. The parameterless
    // one leaves clearChildren to the native side's default.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_0(swigCPtr, clearChildren);
  }

  public void ForgetAllAttributes() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_ForgetAllAttributes__SWIG_1(swigCPtr);
  }

  public virtual void AfterAddition() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterAddition(swigCPtr);
  }

  public virtual void BeforeRemoval() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeRemoval(swigCPtr);
  }

  public virtual void BeforeForget() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeForget(swigCPtr);
  }

  public virtual void AfterResume() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterResume(swigCPtr);
  }

  public virtual bool AfterRetrieval(bool forceIt) {
    // As with the other paired overloads, the forceIt and parameterless forms map to distinct
    // native functions rather than one calling the other.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_0(swigCPtr, forceIt);
    return ret;
  }

  public virtual bool AfterRetrieval() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterRetrieval__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta,bool forceIt) {
    // The delta is passed by native pointer. The bool result comes from the native hook and is
    // discarded if a pending exception is rethrown.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta),forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool BeforeUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta,bool forceIt) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta),forceIt);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool AfterUndo(TDF_AttributeDelta anAttDelta) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void BeforeCommitTransaction() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BeforeCommitTransaction(swigCPtr);
  }

  public void Backup() {
    // Backup and IsBackuped hold no managed state. Both query the native object each time.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Backup(swigCPtr);
  }

  public bool IsBackuped() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_IsBackuped(swigCPtr);
    return ret;
  }

  public virtual TDF_Attribute BackupCopy() {
    // The result is always wrapped as TDF_Attribute, whatever the native object's real type, and
    // the constructor runs its label lookup on this new wrapper too.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_BackupCopy(swigCPtr), true);
    return ret;
  }

  public virtual void Restore(TDF_Attribute anAttribute) {
    // anAttribute is read only through its native pointer. The managed wrapper of this object
    // keeps the same swigCPtr after the restore.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TDF_DeltaOnAddition DeltaOnAddition() {
    // Each Delta method wraps its native result in an owning wrapper of the matching delta class.
    TDF_DeltaOnAddition ret = new TDF_DeltaOnAddition(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnAddition(swigCPtr), true);
    return ret;
  }

  public virtual TDF_DeltaOnForget DeltaOnForget() {
    TDF_DeltaOnForget ret = new TDF_DeltaOnForget(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnForget(swigCPtr), true);
    return ret;
  }

  public virtual TDF_DeltaOnResume DeltaOnResume() {
    TDF_DeltaOnResume ret = new TDF_DeltaOnResume(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnResume(swigCPtr), true);
    return ret;
  }

  public virtual TDF_DeltaOnModification DeltaOnModification(TDF_Attribute anOldAttribute) {
    // The two DeltaOnModification overloads differ in shape. This one builds a delta from an old
    // attribute, while the one below takes an existing delta and returns nothing.
    TDF_DeltaOnModification ret = new TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void DeltaOnModification(TDF_DeltaOnModification aDelta) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnModification__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual TDF_DeltaOnRemoval DeltaOnRemoval() {
    TDF_DeltaOnRemoval ret = new TDF_DeltaOnRemoval(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DeltaOnRemoval(swigCPtr), true);
    return ret;
  }

  public virtual TDF_Attribute NewEmpty() {
    // Like BackupCopy, the new object is wrapped as the base TDF_Attribute type.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_NewEmpty(swigCPtr), true);
    return ret;
  }

  public virtual void Paste(TDF_Attribute intoAttribute,TDF_RelocationTable aRelocationTable) {
    // Both the target attribute and the relocation table go over as native pointers, so the work
    // happens on the native objects only.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute),Standard.Standard_Transient.getCPtr(aRelocationTable));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void References(TDF_DataSet aDataSet) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper is created with ownership false, so it does not claim the stream
    // the way the other results here do.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Forget(int aTransaction) {
    // aTransaction is passed through unchanged, with no check against Transaction() or
    // UntilTransaction() on this side.
    SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_Forget(swigCPtr, aTransaction);
  }

  public override Standard.Standard_Type DynamicType() {
    // This override returns the type of the native object behind this wrapper, which may differ
    // from the managed TDF_Attribute class.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TDF_Attribute DownCast(Standard.Standard_Transient T) {
    // The new owning wrapper is built from whatever pointer the native cast returns, and the
    // constructor's IsNull check handles a null result before any label lookup.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // As a static method it passes no instance pointer and describes the TDF_Attribute type
    // itself.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Attribute_TypeOf(), true);
    return ret;
  }

}

}
