/*
 * Exposes a native attribute storing an int array bounded by lower and upper indices, plus a delta
 * flag. Members pass swigCPtr or a label pointer to OCCwrapCSharpPINVOKE. Both Set overloads, both
 * ChangeArray overloads, Restore, Paste, Dump, DeltaOnModification and DownCast check
 * SWIGPendingException and rethrow. Init, SetValue, Value and the remaining members return without
 * that check. Indices and bounds travel as plain int with no range check on this side. The
 * overloads without the trailing bool reach separate native entry points, so their defaults live
 * natively.
 */
using SWIG;

namespace TDataStd {
public class TDataStd_IntegerArray : TDF.TDF_Attribute {
  internal TDataStd_IntegerArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  public static TDataStd_IntegerArray Set(TDF.TDF_Label label, int lower, int upper, bool isDelta) {
    // Only this form forwards isDelta along with the bounds. The returned wrapper owns the native
    // attribute.
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataStd_IntegerArray Set(TDF.TDF_Label label, int lower, int upper) {
    // This uses the __SWIG_1 entry point, so the delta setting for this call is picked natively
    // rather than here.
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Set__SWIG_1(TDF.TDF_Label.getCPtr(label), lower, upper), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Init(int lower, int upper) {
    // Resizing returns without a pending-exception check, so a native error here is not rethrown
    // by this method.
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Init(swigCPtr, lower, upper);
  }

  public void SetValue(int Index, int Value) {
    // Both Index and Value pass through unchecked, and no pending native error is checked
    // afterwards.
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetValue(swigCPtr, Index, Value);
  }

  public int Value(int Index) {
    // Index is not bounds-checked here; the int comes straight back from the native call.
    int ret = OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Value(swigCPtr, Index);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Upper(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Length(swigCPtr);
    return ret;
  }

  public void ChangeArray(TColStd.TColStd_HArray1OfInteger newArray, bool isCheckItems) {
    // newArray crosses as a transient handle pointer, and isCheckItems is forwarded unchanged.
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_ChangeArray__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(newArray), isCheckItems);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ChangeArray(TColStd.TColStd_HArray1OfInteger newArray) {
    // This is a separate native overload, so the isCheckItems default is decided natively.
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_ChangeArray__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(newArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd.TColStd_HArray1OfInteger Array() {
    // The returned array wrapper has ownership true.
    TColStd.TColStd_HArray1OfInteger ret = new TColStd.TColStd_HArray1OfInteger(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Array(swigCPtr), true);
    return ret;
  }

  public bool GetDelta() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_GetDelta(swigCPtr);
    return ret;
  }

  public void SetDelta(bool isDelta) {
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_SetDelta(swigCPtr, isDelta);
  }

  /// <summary>
  /// The public constructor creates a fresh native attribute through new_TDataStd_IntegerArray and
  /// owns it.
  /// </summary>
  public TDataStd_IntegerArray() : this(OCCwrapCSharpPINVOKE.new_TDataStd_IntegerArray(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The result is a plain TDF_Attribute wrapper and needs a DownCast to reach the array members.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // Disposing the returned stream wrapper does not release the stream, because its ownership
    // flag is false.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    // The old attribute goes across as a transient pointer. The owning delta wrapper is returned
    // only after the pending-exception check.
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DeltaOnModification(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DynamicType(swigCPtr), true);
    return ret;
  }
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_GetId(), true);
    return ret;
  }

  public static TDataStd_IntegerArray DownCast(Standard.Standard_Transient T) {
    // The native downcast result is wrapped with ownership true whatever it holds, and then any
    // pending error is rethrown.
    TDataStd_IntegerArray ret = new TDataStd_IntegerArray(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_IntegerArray_TypeOf(), true);
    return ret;
  }

}
}
