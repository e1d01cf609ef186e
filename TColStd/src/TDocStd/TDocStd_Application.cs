/*
 * Exposes a native document session that creates, initialises, opens, saves and closes TDocStd
 * documents and counts those in session. Methods forward through swigCPtr, pass documents as
 * transient handle pointers, and cast reader and store status ints to PCDM enums. No method here
 * returns a document, so a document produced natively can only reach the caller through the object
 * it supplies. AppStdL_Application derives from this class and overrides ResourcesName and
 * Formats.
 */
namespace TDocStd {
using System;

public class TDocStd_Application : CDF.CDF_Application {
  internal TDocStd_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Reads native state without arguments and, like the other argument-free calls here, does not
  /// check for a pending native exception.
  /// </summary>
  public bool IsDriverLoaded() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_IsDriverLoaded(swigCPtr);
    return ret;
  }

  public override Resource.Resource_Manager Resources() {
    Resource.Resource_Manager ret = new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Resources(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Declared virtual here; AppStdL_Application overrides it with its own native entry point.
  /// </summary>
  public virtual string ResourcesName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_ResourcesName(swigCPtr);
    return ret;
  }

  public int NbDocuments() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_NbDocuments(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchanged, with no range check in C#. The method returns
  /// nothing, so any document found can only reach the caller through aDoc's native handle.
  /// </summary>
  public void GetDocument(int index, TDocStd_Document aDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_GetDocument(swigCPtr, index, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Formats(ref TColStd.TColStd_SequenceOfExtendedString Formats) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Formats(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(Formats));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass may replace it. It returns nothing, so the new document can only come
  /// back through aDoc.
  /// </summary>
  public virtual void NewDocument(TCollection.TCollection_ExtendedString format, TDocStd_Document aDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_NewDocument(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(format), Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InitDocument(TDocStd_Document aDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_InitDocument(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes a TDocStd_Document and calls its own native entry point, not the one
  /// behind CDF_Application.Close.
  /// </summary>
  public void Close(TDocStd_Document aDoc) {
    SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Close(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged; its meaning is decided natively, and the C# side does not
  /// map it to a bool.
  /// </summary>
  public int IsInSession(TCollection.TCollection_ExtendedString path) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_IsInSession(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(path));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike CDF_Application.Open, this overload takes a path and reports a PCDM_ReaderStatus. Only
  /// the status is returned, so the document comes back through aDoc.
  /// </summary>
  public PCDM.PCDM_ReaderStatus Open(TCollection.TCollection_ExtendedString path, TDocStd_Document aDoc) {
    PCDM.PCDM_ReaderStatus ret = (PCDM.PCDM_ReaderStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Open(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(path), Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SaveAs and Save each have a pair of overloads. The ones with theStatusMessage call separate
  /// native entry points and fill the caller's existing string through its native pointer; the ref
  /// is never reassigned.
  /// </summary>
  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document aDoc, TCollection.TCollection_ExtendedString path) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(path));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No path is passed, so the save target comes from the native document.
  /// </summary>
  public PCDM.PCDM_StoreStatus Save(TDocStd_Document aDoc) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PCDM.PCDM_StoreStatus SaveAs(TDocStd_Document aDoc, TCollection.TCollection_ExtendedString path, ref TCollection.TCollection_ExtendedString theStatusMessage) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_SaveAs__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(path), TCollection.TCollection_ExtendedString.getCPtr(theStatusMessage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PCDM.PCDM_StoreStatus Save(TDocStd_Document aDoc, ref TCollection.TCollection_ExtendedString theStatusMessage) {
    PCDM.PCDM_StoreStatus ret = (PCDM.PCDM_StoreStatus)SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_Save__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDoc), TCollection.TCollection_ExtendedString.getCPtr(theStatusMessage));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static TDocStd_Application DownCast(Standard.Standard_Transient T) {
    TDocStd_Application ret = new TDocStd_Application(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDocStd_Application_TypeOf(), true);
    return ret;
  }

}

}
