/*
 * Wraps a native document object so managed code can drive it. Each method passes the wrapper's
 * native pointer (swigCPtr) and any argument pointers to a matching OCCwrapCSharpPINVOKE function,
 * then wraps what comes back. Methods that take object arguments check SWIGPendingException
 * afterwards and rethrow any exception recorded during the native call. Returned strings, labels,
 * data and types are wrapped with ownership set to true. The modified-label map and the undo and
 * redo delta lists are wrapped without ownership and with this document attached. The wrapper
 * keeps no state of its own beyond the native pointer, so every query reads the native document
 * afresh.
 */
namespace TDocStd {
using System;
using SWIG;

public class TDocStd_Document : CDM.CDM_Document {
  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object, and Get, DownCast and the public constructor all pass true.
  /// </summary>
  internal TDocStd_Document(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no behaviour of its own to that base-class
  /// hook.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Looks up the document for label L on the native side and wraps the result with ownership; any
  /// exception raised during the lookup is rethrown here before a value is returned.
  /// </summary>
  public static TDocStd_Document Get(TDF.TDF_Label L) {
    TDocStd_Document ret = new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_Document_Get(TDF.TDF_Label.getCPtr(L)), true);
    // The pending check must follow the call and precede the return, otherwise a native failure
    // would go unnoticed and the caller would receive a wrapper around whatever pointer came back.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native document for the given storage format string and chains to the internal
  /// constructor with ownership true; the pending-exception check runs only after that chained
  /// constructor has stored the pointer.
  /// </summary>
  public TDocStd_Document(TCollection.TCollection_ExtendedString astorageformat) : this(OCCwrapCSharpPINVOKE.new_TDocStd_Document(TCollection.TCollection_ExtendedString.getCPtr(astorageformat)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsSaved() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_IsSaved(swigCPtr);
    return ret;
  }

  public bool IsChanged() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_IsChanged(swigCPtr);
    return ret;
  }

  public void SetSaved() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetSaved(swigCPtr);
  }

  /// <summary>
  /// theTime is passed through unchanged as an int, and GetSavedTime reads the value back from the
  /// native side.
  /// </summary>
  public void SetSavedTime(int theTime) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetSavedTime(swigCPtr, theTime);
  }

  public int GetSavedTime() {
    int ret = OCCwrapCSharpPINVOKE.TDocStd_Document_GetSavedTime(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString GetName() {
    // Wrapped with ownership true, so this wrapper is responsible for releasing the returned
    // native string; GetPath works the same way.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDocStd_Document_GetName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString GetPath() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDocStd_Document_GetPath(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// data is converted through Standard_Transient.getCPtr, the base-class pointer accessor, rather
  /// than a TDF_Data-specific one.
  /// </summary>
  public void SetData(TDF.TDF_Data data) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetData(swigCPtr, Standard.Standard_Transient.getCPtr(data));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new wrapper on each call, each one owning the native handle it was given.
  /// </summary>
  public TDF.TDF_Data GetData() {
    TDF.TDF_Data ret = new TDF.TDF_Data(OCCwrapCSharpPINVOKE.TDocStd_Document_GetData(swigCPtr), true);
    return ret;
  }

  public TDF.TDF_Label Main() {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCCwrapCSharpPINVOKE.TDocStd_Document_Main(swigCPtr), true);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_IsEmpty(swigCPtr);
    return ret;
  }

  public bool IsValid() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_IsValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes label L's native pointer, and exceptions from the native call surface as managed
  /// exceptions through the pending check.
  /// </summary>
  public void SetModified(TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetModified(swigCPtr, TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PurgeModified() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_PurgeModified(swigCPtr);
  }

  /// <summary>
  /// The map wrapper is built with ownership false and given this document, so disposing the
  /// wrapper does not free the native map.
  /// </summary>
  public TDF.TDF_LabelMap GetModified() {
    TDF.TDF_LabelMap ret = new TDF.TDF_LabelMap(OCCwrapCSharpPINVOKE.TDocStd_Document_GetModified(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// The wrapper keeps no record of an open command; HasOpenCommand asks the native document each
  /// time.
  /// </summary>
  public void NewCommand() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_NewCommand(swigCPtr);
  }

  public bool HasOpenCommand() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_HasOpenCommand(swigCPtr);
    return ret;
  }

  public void OpenCommand() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_OpenCommand(swigCPtr);
  }

  /// <summary>
  /// Returns the native result as a bool, and the wrapper adds no check of whether a command was
  /// open.
  /// </summary>
  public bool CommitCommand() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_CommitCommand(swigCPtr);
    return ret;
  }

  public void AbortCommand() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_AbortCommand(swigCPtr);
  }

  public int GetUndoLimit() {
    int ret = OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndoLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// L is passed unchanged; no range check happens in managed code, so zero or negative values
  /// reach the native side as given.
  /// </summary>
  public void SetUndoLimit(int L) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetUndoLimit(swigCPtr, L);
  }

  public void ClearUndos() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_ClearUndos(swigCPtr);
  }

  public void ClearRedos() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_ClearRedos(swigCPtr);
  }

  /// <summary>
  /// Counts come straight from the native document on every call and are not cached, so they
  /// reflect any Undo, Redo or ClearUndos done since.
  /// </summary>
  public int GetAvailableUndos() {
    int ret = OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableUndos(swigCPtr);
    return ret;
  }

  public bool Undo() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_Undo(swigCPtr);
    return ret;
  }

  public int GetAvailableRedos() {
    int ret = OCCwrapCSharpPINVOKE.TDocStd_Document_GetAvailableRedos(swigCPtr);
    return ret;
  }

  public bool Redo() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_Redo(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like GetModified, the list is wrapped without ownership and with this document attached;
  /// GetRedos does the same.
  /// </summary>
  public TDF.TDF_DeltaList GetUndos() {
    TDF.TDF_DeltaList ret = new TDF.TDF_DeltaList(OCCwrapCSharpPINVOKE.TDocStd_Document_GetUndos(swigCPtr), false, this);
    return ret;
  }

  public TDF.TDF_DeltaList GetRedos() {
    TDF.TDF_DeltaList ret = new TDF.TDF_DeltaList(OCCwrapCSharpPINVOKE.TDocStd_Document_GetRedos(swigCPtr), false, this);
    return ret;
  }

  public void RemoveFirstUndo() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_RemoveFirstUndo(swigCPtr);
  }

  public bool InitDeltaCompaction() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_InitDeltaCompaction(swigCPtr);
    return ret;
  }

  public bool PerformDeltaCompaction() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_PerformDeltaCompaction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// aDocEntry goes through TCollection_AsciiString.getCPtr, while the other string arguments in
  /// this class are ExtendedString.
  /// </summary>
  public void UpdateReferences(TCollection.TCollection_AsciiString aDocEntry) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_UpdateReferences(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aDocEntry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Recompute() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_Recompute(swigCPtr);
  }

  /// <summary>
  /// Overrides the base class's Update; aToDocument is passed as a Standard_Transient pointer, and
  /// aModifContext as a raw IntPtr that the wrapper does not inspect.
  /// </summary>
  public override void Update(CDM.CDM_Document aToDocument, int aReferenceIdentifier, IntPtr aModifContext) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_Update(swigCPtr, Standard.Standard_Transient.getCPtr(aToDocument), aReferenceIdentifier, aModifContext);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TCollection.TCollection_ExtendedString StorageFormat() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDocStd_Document_StorageFormat(swigCPtr), true);
    return ret;
  }

  public virtual void ChangeStorageFormat(TCollection.TCollection_ExtendedString newStorageFormat) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_ChangeStorageFormat(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(newStorageFormat));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads map to separate native entry points; the parameterless one below passes no
  /// flag, so its effect is decided on the native side.
  /// </summary>
  public void SetNestedTransactionMode(bool isAllowed) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
  }

  public void SetNestedTransactionMode() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetNestedTransactionMode__SWIG_1(swigCPtr);
  }

  public bool IsNestedTransactionMode() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_IsNestedTransactionMode(swigCPtr);
    return ret;
  }

  public void SetModificationMode(bool theTransactionOnly) {
    OCCwrapCSharpPINVOKE.TDocStd_Document_SetModificationMode(swigCPtr, theTransactionOnly);
  }

  public bool ModificationMode() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_Document_ModificationMode(swigCPtr);
    return ret;
  }

  public virtual void BeforeClose() {
    OCCwrapCSharpPINVOKE.TDocStd_Document_BeforeClose(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_Document_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Asks the native side to downcast T and wraps whatever pointer comes back with ownership true;
  /// no managed type test is made.
  /// </summary>
  public static TDocStd_Document DownCast(Standard.Standard_Transient T) {
    TDocStd_Document ret = new TDocStd_Document(OCCwrapCSharpPINVOKE.TDocStd_Document_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and returns the native type descriptor for this class, whereas
  /// DynamicType asks an instance for its own.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_Document_TypeOf(), true);
    return ret;
  }

}

}
