/*
 * Wraps a native sequence of Standard_Transient handles for C# by passing swigCPtr and the
 * arguments to SWIG.OCCwrapCSharpPINVOKE. Every argument that is a handle, whether a single item
 * or another sequence, is converted with Standard_Transient.getCPtr, and the call is followed by a
 * check that rethrows any pending native exception. Calls with only integer arguments or none skip
 * that check. Items read back through Value or ChangeValue are wrapped in new owning
 * Standard_Transient objects. Sequence and ChangeSequence return non-owning views tied to this
 * object as parent.
 */
namespace TColStd {
using System;

public class TColStd_HSequenceOfTransient : MMgt.MMgt_TShared {
  /// <summary>
  /// Passes the adopted native pointer and its ownership flag unchanged to the base class.
  /// </summary>
  internal TColStd_HSequenceOfTransient(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so no extra cleanup happens here.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only delegates to the inherited checkTransientInheritance and is not called within this class.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Builds an empty native sequence owned by this wrapper.
  /// </summary>
  public TColStd_HSequenceOfTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfTransient(), true) {
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_IsEmpty(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Length(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Clear(swigCPtr);
  }

  /// <summary>
  /// Only anItem's native handle crosses into the sequence, not the C# wrapper. A native error
  /// raised while appending surfaces as a C# exception on the next line.
  /// </summary>
  public void Append(Standard.Standard_Transient anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(TColStd_HSequenceOfTransient aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Standard.Standard_Transient anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(TColStd_HSequenceOfTransient aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverse, Exchange, Split and both Remove overloads take no handle arguments and never check
  /// for a pending exception.
  /// </summary>
  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Reverse(swigCPtr);
  }

  public void InsertBefore(int anIndex, Standard.Standard_Transient anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertBefore__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int anIndex, TColStd_HSequenceOfTransient aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertBefore__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int anIndex, Standard.Standard_Transient anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertAfter__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int anIndex, TColStd_HSequenceOfTransient aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_InsertAfter__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Exchange(int anIndex, int anOtherIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Exchange(swigCPtr, anIndex, anOtherIndex);
  }

  /// <summary>
  /// The new native sequence from the split is wrapped as owning, so the caller's returned object
  /// is the one that frees it.
  /// </summary>
  public TColStd_HSequenceOfTransient Split(int anIndex) {
    TColStd_HSequenceOfTransient ret = new TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Split(swigCPtr, anIndex), true);
    return ret;
  }

  /// <summary>
  /// Overwrites the slot at anIndex with anItem's native handle, then rethrows any pending native
  /// error.
  /// </summary>
  public void SetValue(int anIndex, Standard.Standard_Transient anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_SetValue(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native pointer in a new owning Standard_Transient. Two calls for the same
  /// index therefore give two separate C# objects, and reference equality of the wrappers says
  /// nothing about whether the items are the same.
  /// </summary>
  public Standard.Standard_Transient Value(int anIndex) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Value(swigCPtr, anIndex), true);
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as Value. The result is a new wrapper object, not the slot itself, so
  /// replacing the element still goes through SetValue.
  /// </summary>
  public Standard.Standard_Transient ChangeValue(int anIndex) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_ChangeValue(swigCPtr, anIndex), true);
    return ret;
  }

  public void Remove(int anIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Remove__SWIG_0(swigCPtr, anIndex);
  }

  public void Remove(int fromIndex, int toIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Remove__SWIG_1(swigCPtr, fromIndex, toIndex);
  }

  /// <summary>
  /// Non-owning view with this as parent, so disposing it leaves the native storage in place.
  /// </summary>
  public TColStd_SequenceOfTransient Sequence() {
    TColStd_SequenceOfTransient ret = new TColStd_SequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_Sequence(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Same non-owning, parent-linked wrapping as Sequence, built over the change entry point's
  /// pointer.
  /// </summary>
  public TColStd_SequenceOfTransient ChangeSequence() {
    TColStd_SequenceOfTransient ret = new TColStd_SequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_ChangeSequence(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast result is always wrapped as an owning sequence. Any pending exception from converting
  /// or casting T is thrown before the wrapper is returned.
  /// </summary>
  public static TColStd_HSequenceOfTransient DownCast(Standard.Standard_Transient T) {
    TColStd_HSequenceOfTransient ret = new TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type descriptor for the class, needing no instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfTransient_TypeOf(), true);
    return ret;
  }

}

}
