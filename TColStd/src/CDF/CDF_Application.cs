/*
 * Exposes a native document application that loads, opens, checks, retrieves and closes documents
 * and looks up readers and formats. Each method forwards to a native entry point with swigCPtr and
 * converts documents to native handle pointers through Standard_Transient.getCPtr. Any returned
 * document or type is wrapped in a new owning C# object. Reader and close status codes return as
 * native ints cast to PCDM and CDM enums. After calls that take wrapped arguments, a pending
 * native exception is rethrown in C#. TDocStd_Application derives from this class and overrides
 * Formats.
 */
namespace CDF {
using System;

public class CDF_Application : CDM.CDM_Application {
  internal CDF_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Static, so no instance is needed. The GUID is handed to the native side, and the returned
  /// pointer is wrapped as is, with ownership.
  /// </summary>
  public static CDF_Application Load(Standard.Standard_GUID aGUID) {
    CDF_Application ret = new CDF_Application(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Load(Standard.Standard_GUID.getCPtr(aGUID)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The document is passed by its transient handle pointer, the same conversion used for every
  /// CDM_Document argument in this class.
  /// </summary>
  public void Open(CDM.CDM_Document aDocument) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Open(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status int is cast to CDM_CanCloseStatus; nothing in this method calls Close, so a
  /// caller acts on the status separately.
  /// </summary>
  public CDM.CDM_CanCloseStatus CanClose(CDM.CDM_Document aDocument) {
    CDM.CDM_CanCloseStatus ret = (CDM.CDM_CanCloseStatus)SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanClose(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Close(CDM.CDM_Document aDocument) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Close(swigCPtr, Standard.Standard_Transient.getCPtr(aDocument));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the four Retrieve overloads calls a distinct native entry point. The ones without
  /// UseStorageConfiguration leave that choice to the native side instead of passing a default from
  /// C#. Folder and name are passed as native extended strings.
  /// </summary>
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, bool UseStorageConfiguration) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), UseStorageConfiguration), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a version string to the lookup; the returned document is wrapped with ownership like the
  /// other overloads.
  /// </summary>
  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion, bool UseStorageConfiguration) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_2(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion), UseStorageConfiguration), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDM.CDM_Document Retrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion) {
    CDM.CDM_Document ret = new CDM.CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Retrieve__SWIG_3(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status int is cast to PCDM_ReaderStatus, and no document wrapper is created, unlike
  /// Retrieve with the same arguments.
  /// </summary>
  public PCDM.PCDM_ReaderStatus CanRetrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName) {
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PCDM.PCDM_ReaderStatus CanRetrieve(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aVersion) {
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.CDF_Application_CanRetrieve__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aVersion));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so TDocStd_Application and AppStdL_Application can supply their own list. The
  /// sequence is passed by native pointer and the ref is never reassigned, so results arrive in the
  /// caller's existing sequence.
  /// </summary>
  public virtual void Formats(ref TColStd.TColStd_SequenceOfExtendedString Formats) {
    SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Formats(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(Formats));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no inputs, the value comes from state held in the native application, so it reflects
  /// calls made before it. No pending-exception check follows.
  /// </summary>
  public PCDM.PCDM_ReaderStatus GetRetrieveStatus() {
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.CDF_Application_GetRetrieveStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looks up by file name, while FindReaderFromFormat looks up by format name; both return the
  /// native bool unchanged.
  /// </summary>
  public bool FindReader(TCollection.TCollection_ExtendedString aFileName) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_FindReader(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFileName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool FindReaderFromFormat(TCollection.TCollection_ExtendedString aFormat) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_FindReaderFromFormat(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFormat));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theFormat is passed by native pointer and the ref is never reassigned, so any result lands in
  /// the caller's existing string; the bool is the native answer.
  /// </summary>
  public bool Format(TCollection.TCollection_ExtendedString aFileName, ref TCollection.TCollection_ExtendedString theFormat) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_Format(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(aFileName), TCollection.TCollection_ExtendedString.getCPtr(theFormat));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque wrapper over a native extended-string pointer, owned by the new wrapper.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_ExtString DefaultFolder() {
    SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DefaultFolder(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes the same opaque string type that DefaultFolder returns and passes on the native bool
  /// result.
  /// </summary>
  public bool SetDefaultFolder(SWIG.SWIGTYPE_p_Standard_ExtString aFolder) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDF_Application_SetDefaultFolder(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(aFolder));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_Standard_ExtString DefaultExtension() {
    SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DefaultExtension(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with a version that returns this class; the native conversion result
  /// is wrapped with ownership.
  /// </summary>
  public new static CDF_Application DownCast(Standard.Standard_Transient T) {
    CDF_Application ret = new CDF_Application(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDF_Application_TypeOf(), true);
    return ret;
  }

}

}
