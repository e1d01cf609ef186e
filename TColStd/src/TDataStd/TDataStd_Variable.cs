/*
 * Proxies a native variable attribute. The static Set gets it from a label, and instance calls
 * read and change its name, value, unit, constant flag and expression links. Every call forwards
 * this object's pointer to an OCCwrapCSharpPINVOKE entry point. Only calls that pass proxy
 * arguments check for and rethrow a pending native exception; calls that pass plain values or
 * nothing skip the check. Returned strings, attributes, expressions and types are new owning
 * proxies, except the Dump stream.
 */
namespace TDataStd {
using System;
using SWIG;

public class TDataStd_Variable : TDF.TDF_Attribute {
  internal TDataStd_Variable(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Shares the name Set with the instance Set(double) overloads but differs from them: it is
  /// static, goes to native __SWIG_0 with a label, and returns a new owning proxy.
  /// </summary>
  public static TDataStd_Variable Set(TDF.TDF_Label label) {
    TDataStd_Variable ret = new TDataStd_Variable(OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_0(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Variable() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Variable(), true) {
  }

  /// <summary>
  /// Name with an argument writes and Name without one reads. They reach separate native entry
  /// points, __SWIG_0 and __SWIG_1, and only the writer checks for a pending exception, because
  /// only it passes a proxy.
  /// </summary>
  public void Name(TCollection.TCollection_ExtendedString arg0) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_0(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(arg0));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_ExtendedString Name() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.TDataStd_Variable_Name__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int at the boundary, so TDataStd_RealEnum's numeric values must match the
  /// native enum's; a member with value 1 arrives natively as 1. No exception check follows, since
  /// no proxy is passed.
  /// </summary>
  public void Set(double value, TDataStd_RealEnum dimension) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_1(swigCPtr, value, (int)dimension);
  }

  /// <summary>
  /// The value-only overload reaches its own entry point, __SWIG_2, and passes no dimension.
  /// </summary>
  public void Set(double value) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Set__SWIG_2(swigCPtr, value);
  }

  public bool IsValued() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Variable_IsValued(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the raw native double with no exception check; IsValued is the matching query.
  /// </summary>
  public double Get() {
    double ret = OCCwrapCSharpPINVOKE.TDataStd_Variable_Get(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new owning TDataStd_Real proxy.
  /// </summary>
  public TDataStd_Real Real() {
    TDataStd_Real ret = new TDataStd_Real(OCCwrapCSharpPINVOKE.TDataStd_Variable_Real(swigCPtr), true);
    return ret;
  }

  public bool IsAssigned() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Variable_IsAssigned(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Assign and Expression both return new owning TDataStd_Expression proxies; Desassign returns
  /// nothing and passes only this pointer.
  /// </summary>
  public TDataStd_Expression Assign() {
    TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Variable_Assign(swigCPtr), true);
    return ret;
  }

  public void Desassign() {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Desassign(swigCPtr);
  }

  public TDataStd_Expression Expression() {
    TDataStd_Expression ret = new TDataStd_Expression(OCCwrapCSharpPINVOKE.TDataStd_Variable_Expression(swigCPtr), true);
    return ret;
  }

  public bool IsCaptured() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Variable_IsCaptured(swigCPtr);
    return ret;
  }

  public bool IsConstant() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Variable_IsConstant(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same setter/getter split as Name, but it uses an AsciiString rather than an ExtendedString;
  /// only the setter checks for a pending exception.
  /// </summary>
  public void Unit(TCollection.TCollection_AsciiString unit) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(unit));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_AsciiString Unit() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.TDataStd_Variable_Unit__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes a plain bool, so no exception check runs; IsConstant is the matching read.
  /// </summary>
  public void Constant(bool status) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Constant(swigCPtr, status);
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Variable_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed as the base TDF_Attribute proxy; use DownCast to reach the variable methods.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Variable_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute Into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataStd_Variable_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned proxy does not free the native stream.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Variable_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Variable_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; each call returns a new owning GUID proxy.
  /// </summary>
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Variable_GetId(), true);
    return ret;
  }

  public static TDataStd_Variable DownCast(Standard.Standard_Transient T) {
    TDataStd_Variable ret = new TDataStd_Variable(OCCwrapCSharpPINVOKE.TDataStd_Variable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Variable_TypeOf(), true);
    return ret;
  }

}

}
