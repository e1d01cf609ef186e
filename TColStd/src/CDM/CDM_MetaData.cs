/*
 * Wraps a native record that locates a stored document by folder, name, optional version, path and
 * file name, and tracks an attached document and a read-only flag. Every member forwards to a
 * native entry point through the inherited pointer, and most returned values are wrapped in new
 * managed objects that own their native memory. The LookUp overloads, Print and DownCast check for
 * a pending native exception after the call and rethrow it on the managed side before returning.
 */
namespace CDM {
using System;

public class CDM_MetaData : Standard.Standard_Transient {
  /// <summary>
  /// The pointer and cMemoryOwn are handed to the base class together, and cMemoryOwn marks whether
  /// this wrapper owns the native object; being internal, only this assembly can wrap a raw
  /// pointer.
  /// </summary>
  internal CDM_MetaData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this type adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Looks up the native record for a location given without a version and wraps it as owning (flag
  /// true). If the native side raised an error, the wrapper is still built first and then discarded
  /// when the exception is rethrown.
  /// </summary>
  public static CDM_MetaData LookUp(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aPath, TCollection.TCollection_ExtendedString aFileName, bool ReadOnly) {
    CDM_MetaData ret = new CDM_MetaData(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_LookUp__SWIG_0(TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aPath), TCollection.TCollection_ExtendedString.getCPtr(aFileName), ReadOnly), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup with a version string inserted between path and file name, so argument order is
  /// folder, name, path, version, file name, read-only.
  /// </summary>
  public static CDM_MetaData LookUp(TCollection.TCollection_ExtendedString aFolder, TCollection.TCollection_ExtendedString aName, TCollection.TCollection_ExtendedString aPath, TCollection.TCollection_ExtendedString aVersion, TCollection.TCollection_ExtendedString aFileName, bool ReadOnly) {
    CDM_MetaData ret = new CDM_MetaData(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_LookUp__SWIG_1(TCollection.TCollection_ExtendedString.getCPtr(aFolder), TCollection.TCollection_ExtendedString.getCPtr(aName), TCollection.TCollection_ExtendedString.getCPtr(aPath), TCollection.TCollection_ExtendedString.getCPtr(aVersion), TCollection.TCollection_ExtendedString.getCPtr(aFileName), ReadOnly), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRetrieved() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_IsRetrieved(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a fresh owning wrapper around the returned pointer, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public CDM_Document Document() {
    CDM_Document ret = new CDM_Document(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Document(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Folder, Name, Version, FileName and Path share one pattern: the native string comes back
  /// wrapped in a new TCollection_ExtendedString that owns its memory.
  /// </summary>
  public TCollection.TCollection_ExtendedString Folder() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Folder(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Name() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Name(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Version() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Version(swigCPtr), true);
    return ret;
  }

  public bool HasVersion() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_HasVersion(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString FileName() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_FileName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned stream is wrapped with ownership false, so releasing that wrapper never frees the
  /// caller's stream; native errors are rethrown after the call.
  /// </summary>
  public SWIG.SWIGTYPE_p_Standard_OStream Print(SWIG.SWIGTYPE_p_Standard_OStream anOStream) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOStream)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TCollection.TCollection_ExtendedString Path() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_Path(swigCPtr), true);
    return ret;
  }

  public void UnsetDocument() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_UnsetDocument(swigCPtr);
  }

  public bool IsReadOnly() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_IsReadOnly(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetIsReadOnly and UnsetIsReadOnly change the flag that IsReadOnly reports.
  /// </summary>
  public void SetIsReadOnly() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_SetIsReadOnly(swigCPtr);
  }

  public void UnsetIsReadOnly() {
    SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_UnsetIsReadOnly(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native side performs the cast of T, and its result is wrapped as an owning CDM_MetaData.
  /// </summary>
  public static CDM_MetaData DownCast(Standard.Standard_Transient T) {
    CDM_MetaData ret = new CDM_MetaData(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_MetaData_TypeOf(), true);
    return ret;
  }

}
}
