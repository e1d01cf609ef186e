/*
 * Exposes a native attribute that holds an indexed array of doubles to C#, using the same SWIG
 * forwarding and pending-exception pattern. The static Set overloads attach an array with given
 * lower and upper bounds to a label, and one of them also takes an isDelta flag. Init, SetValue,
 * Value, Lower, Upper and Length then act through swigCPtr on that native array. ChangeArray swaps
 * in a whole TColStd_HArray1OfReal, passed by its transient handle pointer, and Array returns the
 * current array in an owning wrapper. DeltaOnModification is overridden alongside Restore and
 * Paste, so this attribute supplies its own modification delta.
 */
namespace TDataStd {
public class TDataStd_RealArray : TDF.TDF_Attribute {
  internal TDataStd_RealArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }

  private void ensureTransientInheritance () {
    checkTransientInheritance();
  }

  /// <summary>
  /// Forwards lower, upper and isDelta unchanged, with no C# validation; a native exception
  /// recorded during the call is rethrown here.
  /// </summary>
  public static TDataStd_RealArray Set(TDF.TDF_Label label, int lower, int upper, bool isDelta) {
    TDataStd_RealArray ret = new TDataStd_RealArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_0(TDF.TDF_Label.getCPtr(label), lower, upper, isDelta), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without isDelta, and it calls a separate native entry point.
  /// </summary>
  public static TDataStd_RealArray Set(TDF.TDF_Label label, int lower, int upper) {
    TDataStd_RealArray ret = new TDataStd_RealArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Set__SWIG_1(TDF.TDF_Label.getCPtr(label), lower, upper), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the bounds straight through, with no C# checks and no pending-exception check
  /// afterward.
  /// </summary>
  public void Init(int lower, int upper) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Init(swigCPtr, lower, upper);
  }

  /// <summary>
  /// Index is forwarded as given, with no C# check against Lower() and Upper(), and no
  /// pending-exception check follows.
  /// </summary>
  public void SetValue(int Index, double Value) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetValue(swigCPtr, Index, Value);
  }

  public double Value(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Value(swigCPtr, Index);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Upper(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Length(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The array crosses the boundary through Standard_Transient.getCPtr, that is, as a handle;
  /// isCheckItems is forwarded unchanged to the native side.
  /// </summary>
  public void ChangeArray(TColStd.TColStd_HArray1OfReal newArray, bool isCheckItems) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(newArray), isCheckItems);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without isCheckItems, using its own native entry point.
  /// </summary>
  public void ChangeArray(TColStd.TColStd_HArray1OfReal newArray) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_ChangeArray__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(newArray));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new wrapper that takes ownership of the native result on each call.
  /// </summary>
  public TColStd.TColStd_HArray1OfReal Array() {
    TColStd.TColStd_HArray1OfReal ret = new TColStd.TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Array(swigCPtr), true);
    return ret;
  }

  public bool GetDelta() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetDelta(swigCPtr);
    return ret;
  }

  public void SetDelta(bool isDelta) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_SetDelta(swigCPtr, isDelta);
  }

  public TDataStd_RealArray() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDataStd_RealArray(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the base TDF_Attribute wrapper; DownCast turns it into a TDataStd_RealArray.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream wrapper is made with cMemoryOwn false, so it does not take ownership of the
  /// caller's stream.
  /// </summary>
  public override SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// anOldAttribute is passed as a transient handle pointer, and the returned delta wrapper owns
  /// its native result; any recorded native exception is rethrown before the wrapper is returned.
  /// </summary>
  public override TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_DeltaOnModification(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_GetId(), true);
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is built on every call, so the C# result is never null, even when the
  /// cast does not match.
  /// </summary>
  public static TDataStd_RealArray DownCast(Standard.Standard_Transient T) {
    TDataStd_RealArray ret = new TDataStd_RealArray(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDataStd_RealArray_TypeOf(), true);
    return ret;
  }

}
}
