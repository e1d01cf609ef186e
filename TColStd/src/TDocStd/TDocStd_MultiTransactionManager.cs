/*
 * Wraps a native manager that holds a set of documents and runs commands and undo on their behalf.
 * Each method forwards swigCPtr to an OCCwrapCSharpPINVOKE function, and those taking object
 * arguments rethrow any exception recorded during the native call. Documents join and leave
 * through AddDocument and RemoveDocument. Documents exposes the current set as a sequence wrapper
 * that does not own its native storage and is given this manager. The undo limit,
 * nested-transaction and modification-mode settings take the same forms as the calls on
 * TDocStd_Document but are applied to the manager's native object.
 */
namespace TDocStd {
using System;
using SWIG;

public class TDocStd_MultiTransactionManager : MMgt.MMgt_TShared {
  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn decides whether this wrapper is responsible for
  /// the native object, and the public constructor and DownCast pass true.
  /// </summary>
  internal TDocStd_MultiTransactionManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native manager and chains to the internal constructor with ownership true.
  /// </summary>
  public TDocStd_MultiTransactionManager() : this(OCCwrapCSharpPINVOKE.new_TDocStd_MultiTransactionManager(), true) {
  }

  public void SetUndoLimit(int theLimit) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetUndoLimit(swigCPtr, theLimit);
  }

  public int GetUndoLimit() {
    int ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_GetUndoLimit(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Undo and Redo return nothing here, unlike TDocStd_Document's versions which return a bool, so
  /// callers cannot tell from the call whether anything changed.
  /// </summary>
  public void Undo() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Undo(swigCPtr);
  }

  public void Redo() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Redo(swigCPtr);
  }

  public void OpenCommand() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_OpenCommand(swigCPtr);
  }

  public void AbortCommand() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AbortCommand(swigCPtr);
  }

  /// <summary>
  /// Two overloads: the named one below also passes theName's native pointer and checks for a
  /// pending exception, while this plain one does neither.
  /// </summary>
  public bool CommitCommand() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_0(swigCPtr);
    return ret;
  }

  public bool CommitCommand(TCollection.TCollection_ExtendedString theName) {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_CommitCommand__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasOpenCommand() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_HasOpenCommand(swigCPtr);
    return ret;
  }

  public void RemoveLastUndo() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveLastUndo(swigCPtr);
  }

  /// <summary>
  /// theOS is an opaque stream pointer type; the wrapper only passes its native pointer on.
  /// </summary>
  public void DumpTransaction(SWIG.SWIGTYPE_p_Standard_OStream theOS) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DumpTransaction(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(theOS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theDoc is passed as a Standard_Transient pointer; adding or removing a document changes only
  /// the native manager, not the document's managed wrapper.
  /// </summary>
  public void AddDocument(TDocStd_Document theDoc) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_AddDocument(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveDocument(TDocStd_Document theDoc) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_RemoveDocument(swigCPtr, Standard.Standard_Transient.getCPtr(theDoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sequence is wrapped with ownership false and given this manager, so disposing it does not
  /// free the native sequence.
  /// </summary>
  public TDocStd_SequenceOfDocument Documents() {
    TDocStd_SequenceOfDocument ret = new TDocStd_SequenceOfDocument(OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_Documents(swigCPtr), false, this);
    return ret;
  }

  public void SetNestedTransactionMode(bool isAllowed) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_0(swigCPtr, isAllowed);
  }

  public void SetNestedTransactionMode() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetNestedTransactionMode__SWIG_1(swigCPtr);
  }

  public bool IsNestedTransactionMode() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_IsNestedTransactionMode(swigCPtr);
    return ret;
  }

  public void SetModificationMode(bool theTransactionOnly) {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_SetModificationMode(swigCPtr, theTransactionOnly);
  }

  public bool ModificationMode() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ModificationMode(swigCPtr);
    return ret;
  }

  public void ClearUndos() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearUndos(swigCPtr);
  }

  public void ClearRedos() {
    OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_ClearRedos(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Downcasts T on the native side and wraps whatever pointer comes back with ownership true,
  /// making no managed type test.
  /// </summary>
  public static TDocStd_MultiTransactionManager DownCast(Standard.Standard_Transient T) {
    TDocStd_MultiTransactionManager ret = new TDocStd_MultiTransactionManager(OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDocStd_MultiTransactionManager_TypeOf(), true);
    return ret;
  }

}

}
