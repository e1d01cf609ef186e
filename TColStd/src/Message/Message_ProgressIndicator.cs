/*
 * Drives a native progress indicator from managed code. Callers configure a scale (name, range,
 * step, infinite flag) through the individual setters or the combined SetScale. They move the
 * value with SetValue or Increment, and nest work through NewScope, NextScope and EndScope, which
 * return the native boolean result unchanged. GetNbScopes and GetScope expose nested scales as
 * borrowed Message_ProgressScale wrappers tied to this indicator. All state lives in the native
 * object and the wrapper keeps only the pointer, so calls on one instance act on shared native
 * state in the order they are made.
 */
namespace Message {
using System;

public class Message_ProgressIndicator : MMgt.MMgt_TShared {
  /// <summary>
  /// Used by DownCast and by derived wrappers to attach to an existing native pointer; with
  /// cMemoryOwn true, the base class releases it on dispose.
  /// </summary>
  internal Message_ProgressIndicator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {checkTransientInheritance();}
/// <summary>
/// Virtual so a derived wrapper can replace it; this version only forwards to the native Reset.
/// </summary>
public virtual void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Reset(swigCPtr);
  }

  public void SetName(string name) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// Passes the handle of a shared native string, unlike the overload above, which marshals a
  /// managed string; only this form checks for a pending native exception.
  /// </summary>
  public void SetName(TCollection.TCollection_HAsciiString name) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetName__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(double min, double max) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetRange(swigCPtr, min, max);
  }

  public void SetStep(double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetStep(swigCPtr, step);
  }

  public void SetInfinite(bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetInfinite__SWIG_0(swigCPtr, isInf);
  }

  public void SetInfinite() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetInfinite__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Sends name, range, step and infinite flag in one native call. The shorter overloads below call
  /// separate native entry points, so the values for their omitted arguments come from the native
  /// side.
  /// </summary>
  public void SetScale(string name, double min, double max, double step, bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_0(swigCPtr, name, min, max, step, isInf);
  }

  public void SetScale(string name, double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_1(swigCPtr, name, min, max, step);
  }

  public void SetScale(double min, double max, double step, bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_2(swigCPtr, min, max, step, isInf);
  }

  public void SetScale(double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetScale__SWIG_3(swigCPtr, min, max, step);
  }

  /// <summary>
  /// The native call fills in the ref arguments. For example, declare min = 0, max = 0, step = 0
  /// and inf = false, call GetScale, and the four variables then hold what the native indicator
  /// reports.
  /// </summary>
  public void GetScale(ref double min, ref double max, ref double step, ref bool isInf) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetScale(swigCPtr, ref min, ref max, ref step, ref isInf);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(double val) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_SetValue(swigCPtr, val);
  }

  public double GetValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetValue(swigCPtr);
    return ret;
  }

  public void Increment() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Increment__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The parameterless Increment uses a separate native call, so the step it applies is decided
  /// natively, not by this wrapper.
  /// </summary>
  public void Increment(double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Increment__SWIG_1(swigCPtr, step);
  }

  /// <summary>
  /// Each NewScope overload maps to its own native function, with span and name both optional.
  /// </summary>
  public bool NewScope(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool NewScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_1(swigCPtr);
    return ret;
  }

  public bool NewScope(TCollection.TCollection_HAsciiString name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NewScope(double span, string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_3(swigCPtr, span, name);
    return ret;
  }

  public bool NewScope(double span) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_4(swigCPtr, span);
    return ret;
  }

  public bool NewScope(double span, TCollection.TCollection_HAsciiString name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NewScope__SWIG_5(swigCPtr, span, Standard.Standard_Transient.getCPtr(name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No scope bookkeeping happens in managed code, so GetNbScopes reflects only what the native
  /// object tracks after this call.
  /// </summary>
  public bool EndScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_EndScope(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Mirrors the NewScope forms with optional span and name, but offers no TCollection_HAsciiString
  /// overload.
  /// </summary>
  public bool NextScope(string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool NextScope() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_1(swigCPtr);
    return ret;
  }

  public bool NextScope(double span, string name) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_2(swigCPtr, span, name);
    return ret;
  }

  public bool NextScope(double span) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_NextScope__SWIG_3(swigCPtr, span);
    return ret;
  }

  /// <summary>
  /// Virtual hook; the base version simply forwards to native code and returns its answer.
  /// </summary>
  public virtual bool UserBreak() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_UserBreak(swigCPtr);
    return ret;
  }

  public virtual bool Show(bool force) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Show__SWIG_0(swigCPtr, force);
    return ret;
  }

  /// <summary>
  /// Show without a force argument uses a separate native entry point, so the force value it
  /// implies is chosen natively.
  /// </summary>
  public virtual bool Show() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_Show__SWIG_1(swigCPtr);
    return ret;
  }

  public double GetPosition() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetPosition(swigCPtr);
    return ret;
  }

  public int GetNbScopes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetNbScopes(swigCPtr);
    return ret;
  }

  public Message_ProgressScale GetScope(int index) {
    // The scale is borrowed: ownership is false, so disposing it never deletes native memory.
    // Passing this as the parent keeps the indicator reachable for as long as the scale wrapper
    // lives.
    Message_ProgressScale ret = new Message_ProgressScale(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_GetScope(swigCPtr, index), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Message_ProgressIndicator DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped as an owning indicator, and a pending native exception is
    // rethrown only after that wrapper exists.
    Message_ProgressIndicator ret = new Message_ProgressIndicator(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressIndicator_TypeOf(), true);
    return ret;
  }

}

}
