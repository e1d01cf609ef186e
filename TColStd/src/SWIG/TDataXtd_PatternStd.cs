/*
 * Exposes a native standard pattern attribute to C#. Each method forwards its arguments through
 * OCCwrapCSharpPINVOKE, sending either native pointers or plain values, and wraps any returned
 * native object in a new C# wrapper. The void overloads write pattern parameters and the
 * parameterless overloads read them back. NbTrsfs, ComputeTrsfs and PatternID override members of
 * TDataXtd_Pattern. Calls that take object arguments check for a pending SWIG exception afterwards
 * and rethrow it, so a native error surfaces as a managed exception as soon as the call returns.
 */
using System;

namespace SWIG {
public class TDataXtd_PatternStd : TDataXtd_Pattern {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether this wrapper is responsible
  /// for releasing it. Set, DownCast and the public constructor all pass true.
  /// </summary>
  internal TDataXtd_PatternStd(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// This is an empty override, so the class adds no cleanup step of its own on top of the base
  /// class.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Hides the base Set with new. Only the label's native pointer crosses the boundary, and the
  /// handle that comes back is owned by the new wrapper. A pending native exception is rethrown
  /// before ret is returned, so the caller never receives a wrapper from a failed call.
  /// </summary>
  public static new TDataXtd_PatternStd Set(TDF.TDF_Label label) {
    TDataXtd_PatternStd ret = new TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Set(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh native attribute through new_TDataXtd_PatternStd and takes ownership of it.
  /// </summary>
  public TDataXtd_PatternStd() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_PatternStd(), true) {
  }

  /// <summary>
  /// Setters that take plain values (int or bool) return without a pending-exception check, while
  /// the setters that take object handles rethrow one after the call.
  /// </summary>
  public void Signature(int signature) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_0(swigCPtr, signature);
  }

  /// <summary>
  /// Only the named shape's native handle is sent, taken through Standard_Transient.getCPtr, so the
  /// C# Axis1 object is not stored on the C# side.
  /// </summary>
  public void Axis1(TNaming.TNaming_NamedShape Axis1) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Axis1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Axis2(TNaming.TNaming_NamedShape Axis2) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Axis2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Axis1Reversed(bool Axis1Reversed) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_0(swigCPtr, Axis1Reversed);
  }

  public void Axis2Reversed(bool Axis2Reversed) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_0(swigCPtr, Axis2Reversed);
  }

  /// <summary>
  /// Value1 and Value2 take TDataStd_Real attribute handles rather than raw doubles, so the value
  /// is handed over as another attribute.
  /// </summary>
  public void Value1(TDataStd.TDataStd_Real value) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Value2(TDataStd.TDataStd_Real value) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The instance counts are also passed as attribute handles, here TDataStd_Integer, rather than
  /// as plain ints.
  /// </summary>
  public void NbInstances1(TDataStd.TDataStd_Integer NbInstances1) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(NbInstances1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void NbInstances2(TDataStd.TDataStd_Integer NbInstances2) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(NbInstances2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(TNaming.TNaming_NamedShape plane) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(plane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the reading overload. It goes through the __SWIG_1 entry point, while the setter of
  /// the same name uses __SWIG_0.
  /// </summary>
  public int Signature() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Signature__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each read wraps the returned handle in a new owning TNaming_NamedShape, so two calls give two
  /// distinct C# objects.
  /// </summary>
  public TNaming.TNaming_NamedShape Axis1() {
    TNaming.TNaming_NamedShape ret = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TNaming.TNaming_NamedShape Axis2() {
    TNaming.TNaming_NamedShape ret = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2__SWIG_1(swigCPtr), true);
    return ret;
  }

  public bool Axis1Reversed() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis1Reversed__SWIG_1(swigCPtr);
    return ret;
  }

  public bool Axis2Reversed() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Axis2Reversed__SWIG_1(swigCPtr);
    return ret;
  }

  public TDataStd.TDataStd_Real Value1() {
    TDataStd.TDataStd_Real ret = new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value1__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TDataStd.TDataStd_Real Value2() {
    TDataStd.TDataStd_Real ret = new TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Value2__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the count as a new owning TDataStd_Integer wrapper, not as an int.
  /// </summary>
  public TDataStd.TDataStd_Integer NbInstances1() {
    TDataStd.TDataStd_Integer ret = new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances1__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TDataStd.TDataStd_Integer NbInstances2() {
    TDataStd.TDataStd_Integer ret = new TDataStd.TDataStd_Integer(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbInstances2__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TNaming.TNaming_NamedShape Mirror() {
    TNaming.TNaming_NamedShape ret = new TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Mirror__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Overrides the base pattern's count and returns the native int unchanged.
  /// </summary>
  public override int NbTrsfs() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NbTrsfs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Trsfs is declared ref, but only its native pointer is sent and the variable is never
  /// reassigned here. Any result therefore lands in the array object the caller already holds.
  /// </summary>
  public override void ComputeTrsfs(ref TDataXtd_Array1OfTrsf Trsfs) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_ComputeTrsfs(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(Trsfs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance override that returns a GUID in an owning wrapper. GetPatternId further down reaches
  /// a separate static entry point.
  /// </summary>
  public override Standard.Standard_GUID PatternID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_PatternID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed and wrapped as a plain TDF_Attribute, so DownCast is needed to reach the
  /// pattern members.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream wrapper is built with cMemoryOwn false, so disposing it does not release
  /// the native stream it refers to.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetPatternId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetPatternId(), true);
    return ret;
  }

  /// <summary>
  /// Hides the base GetId with new. It is static and reaches a separate entry point from both
  /// GetPatternId and the instance PatternID.
  /// </summary>
  public static new Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Performs the type conversion on the native side from T's handle pointer and wraps the result
  /// as an owning wrapper. A native error is rethrown.
  /// </summary>
  public static new TDataXtd_PatternStd DownCast(Standard.Standard_Transient T) {
    TDataXtd_PatternStd ret = new TDataXtd_PatternStd(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType that describes the class itself rather than an instance, and
  /// needs no object.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_PatternStd_TypeOf(), true);
    return ret;
  }

}
}
