/*
 * Exposes a native attribute that stores an array of extended strings bounded by lower and upper
 * indices, plus a delta flag. Each member passes swigCPtr or a label pointer to an
 * OCCwrapCSharpPINVOKE function. Both Set overloads, SetValue, both ChangeArray overloads,
 * Restore, Paste, Dump, DeltaOnModification and DownCast check SWIGPendingException afterwards and
 * rethrow; the others return without that check. Bounds and indices travel unchanged as int, and
 * no range check is made on this side. Overloads without the trailing bool call separate native
 * entry points instead of filling in a default here.
 */
using SWIG;

namespace TDataStd {
public class TDataStd_ExtStringArray : TDF.TDF_Attribute {
  internal TDataStd_ExtStringArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Only this form passes isDelta through, together with the bounds. The result wraps the native
  /// attribute with ownership true.
  /// </summary>
  public static TDataStd_ExtStringArray Set(TDF.TDF_Label label, int lower, int upper, bool isDelta) {
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_ExtStringArray Set(TDF.TDF_Label label, int lower, int upper) {
    // This calls the distinct __SWIG_1 entry point, so the delta setting used here is chosen
    // natively, not in C#.
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Set__SWIG_1(TDF.TDF_Label.getCPtr(label), lower, upper), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Init(int lower, int upper) {
    // There is no pending-exception check after this call, so a native error raised while resizing
    // is not rethrown by this method.
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Init(swigCPtr, lower, upper);
  }

  public void SetValue(int Index, TCollection.TCollection_ExtendedString Value) {
    // Index is forwarded without a bounds check, and the string is passed as its native pointer.
    // Any pending native error is rethrown before returning.
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetValue(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString Value(int Index) {
    // Every call builds a new owning wrapper around the returned string. Index is not checked
    // here.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Value(swigCPtr, Index), true);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Upper(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Length(swigCPtr);
    return ret;
  }

  public void ChangeArray(TColStd.TColStd_HArray1OfExtendedString newArray, bool isCheckItems) {
    // newArray crosses as a transient handle pointer, and isCheckItems is forwarded unchanged.
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(newArray), isCheckItems);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeArray(TColStd.TColStd_HArray1OfExtendedString newArray) {
    // This is a separate native overload, so whatever isCheckItems behaviour applies is decided
    // natively.
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ChangeArray__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(newArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd.TColStd_HArray1OfExtendedString Array() {
    // The returned array wrapper is built with ownership true.
    TColStd.TColStd_HArray1OfExtendedString ret = new TColStd.TColStd_HArray1OfExtendedString(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Array(swigCPtr), true);
    return ret;
  }

  public bool GetDelta() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetDelta(swigCPtr);
    return ret;
  }

  public void SetDelta(bool isDelta) {
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_SetDelta(swigCPtr, isDelta);
  }

  /// <summary>
  /// The public constructor creates a fresh native attribute and owns it.
  /// </summary>
  public TDataStd_ExtStringArray() : this(OCCwrapCSharpPINVOKE.new_TDataStd_ExtStringArray(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is a plain TDF_Attribute wrapper; it needs a DownCast to reach the array members.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper does not own the stream, so disposing it leaves the caller's stream
    // alone.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    // The old attribute is passed as a transient pointer. The result is an owning delta wrapper,
    // and a pending native error is rethrown before it is returned.
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DeltaOnModification(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DynamicType(swigCPtr), true);
    return ret;
  }
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_GetId(), true);
    return ret;
  }

  public static TDataStd_ExtStringArray DownCast(Standard.Standard_Transient T) {
    // The native downcast result is wrapped with ownership true whatever it holds, and then any
    // pending error is rethrown.
    TDataStd_ExtStringArray ret = new TDataStd_ExtStringArray(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_ExtStringArray_TypeOf(), true);
    return ret;
  }

}
}
