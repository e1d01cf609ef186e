/*
 * Exposes a native document object to managed code: each instance method passes the wrapper's own
 * native handle, swigCPtr, to a static entry point in SWIG.OCCwrapCSharpPINVOKE, along with the
 * native handles of any wrapper arguments, and wraps whatever comes back. Documents refer to one
 * another through integer reference identifiers, which the CreateReference overloads and
 * CopyReference return and which the per-reference queries, RemoveReference and CloseReference
 * take back. Every call that takes a wrapper argument checks SWIGPendingException afterwards and
 * rethrows it, and no other call does. Returned objects are new wrappers that own their native
 * side, except the stream that Print returns.
 */
namespace CDM {
	using System;

/// <summary>
/// Keeps no fields of its own: all document state lives in the native object behind the handle held
/// by Standard_Transient, so each getter reads it fresh through a native call.
/// </summary>
public class CDM_Document : Standard.Standard_Transient {
  /// <summary>
  /// Internal, so only code in this assembly can wrap a raw native pointer; every method here that
  /// builds a CDM_Document passes true for cMemoryOwn, marking the new wrapper as owner of the
  /// native object.
  /// </summary>
  internal CDM_Document(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty because this class holds nothing beyond what the base class already manages.
  /// </summary>
  protected override void disposeUnused() {}

  /// <summary>
  /// Private; it only forwards to the base class inheritance check.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The target document is reduced to its native handle, and aModifContext is an opaque pointer
  /// passed through untouched; the managed side never reads it.
  /// </summary>
  public virtual void Update(CDM_Document aToDocument, int aReferenceIdentifier, IntPtr aModifContext) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aToDocument), aReferenceIdentifier, aModifContext);
    // A native failure is stored as a pending exception during the call; checking Pending right
    // afterwards and throwing Retrieve() raises it as a managed exception here. The same two steps
    // follow every later call that passes a wrapper argument.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the string's native handle crosses over, so any message the native side writes ends up in
  /// the existing ErrorString object; the ref variable itself is never reassigned in this method.
  /// </summary>
  public virtual bool Update(ref TCollection.TCollection_ExtendedString ErrorString) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(ErrorString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TCollection.TCollection_ExtendedString StorageFormat() {
    // Each call creates a separate wrapper marked as owning its native string, so two calls give
    // two distinct managed objects.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StorageFormat(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Fills the caller's existing sequence through its native handle, just as ErrorString is filled
  /// above; the ref variable keeps pointing at the same object.
  /// </summary>
  public virtual void Extensions(ref TColStd.TColStd_SequenceOfExtendedString Extensions) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Extensions(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(Extensions));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// anAlternativeDocument is passed by value, so any result reaches the caller only through the
  /// native object it wraps or through the returned bool.
  /// </summary>
  public virtual bool GetAlternativeDocument(TCollection.TCollection_ExtendedString aFormat, CDM_Document anAlternativeDocument) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_GetAlternativeDocument(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFormat), Standard.Standard_Transient.getCPtr(anAlternativeDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned integer is the key that Document, Name, IsInSession, IsStored, IsOpened,
  /// IsReadOnly, IsUpToDate, SetIsUpToDate and RemoveReference take back.
  /// </summary>
  public int CreateReference(CDM_Document anOtherDocument) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anOtherDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveReference(int aReferenceIdentifier) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RemoveReference(swigCPtr, aReferenceIdentifier);
  }

  public void RemoveAllReferences() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RemoveAllReferences(swigCPtr);
  }

  /// <summary>
  /// Since new never yields null, this never returns null: whatever handle the native call gives
  /// back is wrapped as an owning CDM_Document.
  /// </summary>
  public CDM_Document Document(int aReferenceIdentifier) {
    CDM_Document ret = new CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Document(swigCPtr, aReferenceIdentifier), true);
    return ret;
  }

  public bool IsInSession(int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsInSession(swigCPtr, aReferenceIdentifier);
    return ret;
  }

  public bool IsStored(int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsStored__SWIG_0(swigCPtr, aReferenceIdentifier);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Name(int aReferenceIdentifier) {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Name(swigCPtr, aReferenceIdentifier), true);
    return ret;
  }

  /// <summary>
  /// The context pointer is handed through untouched, as in the three-argument Update.
  /// </summary>
  public void UpdateFromDocuments(IntPtr aModifContext) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UpdateFromDocuments(swigCPtr, aModifContext);
  }

  /// <summary>
  /// Both counts are read from the native side on every call; the wrapper caches nothing.
  /// </summary>
  public int ToReferencesNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ToReferencesNumber(swigCPtr);
    return ret;
  }

  public int FromReferencesNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FromReferencesNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same shape as DeepReferences below, one document handle in and one bool out; they differ only
  /// in the native routine each calls.
  /// </summary>
  public bool ShallowReferences(CDM_Document aDocument) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ShallowReferences(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool DeepReferences(CDM_Document aDocument) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DeepReferences(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identifier travels together with aFromDocument, and the int that comes back is the one the
  /// native side reports for this document.
  /// </summary>
  public int CopyReference(CDM_Document aFromDocument, int aReferenceIdentifier) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CopyReference(swigCPtr, Standard.Standard_Transient.getCPtr(aFromDocument), aReferenceIdentifier);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without an argument this reads the flag of this document; the int overload below asks about
  /// the document behind a reference identifier.
  /// </summary>
  public bool IsReadOnly() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsReadOnly__SWIG_0(swigCPtr);
    return ret;
  }

  public bool IsReadOnly(int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsReadOnly__SWIG_1(swigCPtr, aReferenceIdentifier);
    return ret;
  }

  public void SetIsReadOnly() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetIsReadOnly(swigCPtr);
  }

  public void UnsetIsReadOnly() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetIsReadOnly(swigCPtr);
  }

  /// <summary>
  /// Modify, UnModify, the Modifications count and IsModified further down all read or change
  /// native state through separate calls, with nothing held in the wrapper.
  /// </summary>
  public void Modify() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Modify(swigCPtr);
  }

  public int Modifications() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Modifications(swigCPtr);
    return ret;
  }

  public void UnModify() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnModify(swigCPtr);
  }

  public bool IsUpToDate(int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsUpToDate(swigCPtr, aReferenceIdentifier);
    return ret;
  }

  public void SetIsUpToDate(int aReferenceIdentifier) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetIsUpToDate(swigCPtr, aReferenceIdentifier);
  }

  /// <summary>
  /// SetComment, AddComment and SetComments pass only native handles; how the stored comment list
  /// changes is decided on the native side.
  /// </summary>
  public void SetComment(TCollection.TCollection_ExtendedString aComment) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetComment(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddComment(TCollection.TCollection_ExtendedString aComment) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_AddComment(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetComments(TColStd.TColStd_SequenceOfExtendedString aComments) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetComments(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(aComments));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's existing sequence in place through its native handle; the ref variable is
  /// not reassigned.
  /// </summary>
  public void Comments(ref TColStd.TColStd_SequenceOfExtendedString aComments) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Comments(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(aComments));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Standard_ExtString Comment() {
    // Returns an opaque owning pointer wrapper rather than a TCollection_ExtendedString, so the
    // caller gets a raw native string handle with no string methods on it.
    SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Comment(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like Comment, the result is an opaque owning pointer wrapper, not a managed string.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_ExtString Presentation() {
    SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Presentation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no document handle; the result is always a new, non-null owning wrapper,
  /// whatever the native lookup returns.
  /// </summary>
  public static CDM_Document FindFromPresentation(TCollection.TCollection_ExtendedString aPresentation) {
    CDM_Document ret = new CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindFromPresentation(TCollection.TCollection_ExtendedString.getCPtr(aPresentation)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static like FindFromPresentation, but returns only a bool instead of building a document
  /// wrapper.
  /// </summary>
  public static bool FindPresentation(TCollection.TCollection_ExtendedString aPresentation) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindPresentation(TCollection.TCollection_ExtendedString.getCPtr(aPresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks about this document itself; the int overload above asks about a referenced document.
  /// </summary>
  public bool IsStored() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsStored__SWIG_1(swigCPtr);
    return ret;
  }

  public int StorageVersion() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StorageVersion(swigCPtr);
    return ret;
  }

  public void SetMetaData(CDM_MetaData aMetaData) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetMetaData(swigCPtr, Standard.Standard_Transient.getCPtr(aMetaData));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UnsetIsStored() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetIsStored(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning CDM_MetaData wrapper on each call, so repeated calls give distinct
  /// managed objects.
  /// </summary>
  public CDM_MetaData MetaData() {
    CDM_MetaData ret = new CDM_MetaData(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_MetaData(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Folder() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Folder(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Every Requested* setter below passes a string handle and checks for a pending exception, while
  /// its getter returns a new owning string wrapper without any check.
  /// </summary>
  public void SetRequestedFolder(TCollection.TCollection_ExtendedString aFolder) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedFolder(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString RequestedFolder() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedFolder(swigCPtr), true);
    return ret;
  }

  public bool HasRequestedFolder() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_HasRequestedFolder(swigCPtr);
    return ret;
  }

  public void SetRequestedName(TCollection.TCollection_ExtendedString aName) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedName(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString RequestedName() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedName(swigCPtr), true);
    return ret;
  }

  public void SetRequestedPreviousVersion(TCollection.TCollection_ExtendedString aPreviousVersion) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedPreviousVersion(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aPreviousVersion));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clears what SetRequestedPreviousVersion stored; HasRequestedPreviousVersion reports through a
  /// separate native call whether a value is set.
  /// </summary>
  public void UnsetRequestedPreviousVersion() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_UnsetRequestedPreviousVersion(swigCPtr);
  }

  public bool HasRequestedPreviousVersion() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_HasRequestedPreviousVersion(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString RequestedPreviousVersion() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedPreviousVersion(swigCPtr), true);
    return ret;
  }

  public void SetRequestedComment(TCollection.TCollection_ExtendedString aComment) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_SetRequestedComment(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aComment));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString RequestedComment() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_RequestedComment(swigCPtr), true);
    return ret;
  }

  public void LoadResources() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_LoadResources(swigCPtr);
  }

  /// <summary>
  /// Each Find method from here down to FindStoragePlugin returns only a bool, and its paired
  /// getter fetches the value in a separate native call; the wrapper keeps nothing between the two.
  /// </summary>
  public bool FindFileExtension() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindFileExtension(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString FileExtension() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FileExtension(swigCPtr), true);
    return ret;
  }

  public bool FindDataType() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindDataType(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString DataType() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DataType(swigCPtr), true);
    return ret;
  }

  public bool FindVersionDataType() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindVersionDataType(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString VersionDataType() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_VersionDataType(swigCPtr), true);
    return ret;
  }

  public bool FindDescription() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindDescription(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Description() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Description(swigCPtr), true);
    return ret;
  }

  public bool FindDomain() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindDomain(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Domain() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Domain(swigCPtr), true);
    return ret;
  }

  public bool FindStoragePlugin() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_FindStoragePlugin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The storage plugin comes back as an owning Standard_GUID wrapper rather than a string, unlike
  /// the other paired getters.
  /// </summary>
  public Standard.Standard_GUID StoragePlugin() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_StoragePlugin(swigCPtr), true);
    return ret;
  }

  public bool IsModified() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsModified(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Standard_OStream Print(SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
    // This is the only wrapper here created with ownership false, so the returned stream object
    // does not own the native stream it points to.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsOpened() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsOpened__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the application's native handle is passed; any pending native exception is rethrown right
  /// after the call.
  /// </summary>
  public void Open(CDM_Application anApplication) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Open(swigCPtr, Standard.Standard_Transient.getCPtr(anApplication));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public CDM_CanCloseStatus CanClose() {
    // The native int is cast straight to CDM_CanCloseStatus; C# accepts such a cast even for a
    // value that matches no enum member, so the result may be an unnamed value.
    CDM_CanCloseStatus ret = (CDM_CanCloseStatus)SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CanClose(swigCPtr);
    return ret;
  }

  public void Close() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Close(swigCPtr);
  }

  public CDM_Application Application() {
    // Returns a new owning CDM_Application wrapper on each call.
    CDM_Application ret = new CDM_Application(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Application(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Virtual, as is CloseReference below; both take a document together with a reference
  /// identifier.
  /// </summary>
  public virtual bool CanCloseReference(CDM_Document aDocument, int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CanCloseReference(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument), aReferenceIdentifier);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void CloseReference(CDM_Document aDocument, int aReferenceIdentifier) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CloseReference(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument), aReferenceIdentifier);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Per-reference form of IsOpened; the parameterless overload above asks about this document.
  /// </summary>
  public bool IsOpened(int aReferenceIdentifier) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_IsOpened__SWIG_1(swigCPtr, aReferenceIdentifier);
    return ret;
  }

  /// <summary>
  /// Here the caller supplies the reference identifier and nothing is returned, while the overload
  /// below returns the identifier; aToDocumentVersion and UseStorageConfiguration pass through
  /// unchanged.
  /// </summary>
  public void CreateReference(CDM_MetaData aMetaData, int aReferenceIdentifier, CDM_Application anApplication, int aToDocumentVersion, bool UseStorageConfiguration) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aMetaData), aReferenceIdentifier, Standard.Standard_Transient.getCPtr(anApplication), aToDocumentVersion, UseStorageConfiguration);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int CreateReference(CDM_MetaData aMetaData, CDM_Application anApplication, int aDocumentVersion, bool UseStorageConfiguration) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_CreateReference__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aMetaData), Standard.Standard_Transient.getCPtr(anApplication), aDocumentVersion, UseStorageConfiguration);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native side on every call, like the reference counts above.
  /// </summary>
  public int ReferenceCounter() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.CDM_Document_ReferenceCounter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Third Update overload, with no arguments and no pending-exception check.
  /// </summary>
  public virtual void Update() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_Document_Update__SWIG_2(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    // Builds a new owning Standard_Type wrapper on each call, so two calls give distinct managed
    // objects even when they describe the same native type.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static; T is reduced to its native handle and the cast happens on the native side. The result
  /// is always a new, non-null wrapper, so comparing it with null cannot reveal a failed cast.
  /// </summary>
  public static CDM_Document DownCast(Standard.Standard_Transient T) {
    CDM_Document ret = new CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and reads the type descriptor straight from the native side.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_Document_TypeOf(), true);
    return ret;
  }
}

}
