/*
 * Wraps a native sequence of doubles for C#. Every method passes swigCPtr and its arguments to a
 * matching entry point in SWIG.OCCwrapCSharpPINVOKE and returns the result. Overloads that take
 * another TColStd_HSequenceOfReal turn it into a native pointer with Standard_Transient.getCPtr,
 * then rethrow any exception the native call left pending. Overloads that take a plain double skip
 * that check. New sequences and type objects come back as owning wrappers, while Sequence and
 * ChangeSequence return non-owning views that are given this object as parent.
 */
namespace TColStd {
using System;

public class TColStd_HSequenceOfReal : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer and passes both it and the ownership flag to the base class;
  /// cMemoryOwn decides whether this wrapper is the one that frees the native sequence.
  /// </summary>
  internal TColStd_HSequenceOfReal(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type releases nothing extra through the base class's hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Only delegates to the inherited checkTransientInheritance; nothing in this class calls it.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a fresh empty native sequence and marks it owned (true), so this wrapper is
  /// responsible for releasing it.
  /// </summary>
  public TColStd_HSequenceOfReal() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfReal(), true) {
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_IsEmpty(swigCPtr);
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Length(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Clear(swigCPtr);
  }

  public void Append(double anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Append__SWIG_0(swigCPtr, anItem);
  }

  /// <summary>
  /// Any error the native append records is held as a pending exception and rethrown on the next
  /// line, so the caller sees an ordinary C# exception.
  /// </summary>
  public void Append(TColStd_HSequenceOfReal aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(double anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Prepend__SWIG_0(swigCPtr, anItem);
  }

  /// <summary>
  /// Same pointer conversion and pending-exception check as the sequence overload of Append,
  /// applied at the front.
  /// </summary>
  public void Prepend(TColStd_HSequenceOfReal aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Reverse(swigCPtr);
  }

  /// <summary>
  /// anIndex is forwarded unchecked, so any range rule lives in native code. Unlike the sequence
  /// overload below, this overload never looks for a pending exception.
  /// </summary>
  public void InsertBefore(int anIndex, double anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertBefore__SWIG_0(swigCPtr, anIndex, anItem);
  }

  public void InsertBefore(int anIndex, TColStd_HSequenceOfReal aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertBefore__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int anIndex, double anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertAfter__SWIG_0(swigCPtr, anIndex, anItem);
  }

  public void InsertAfter(int anIndex, TColStd_HSequenceOfReal aSequence) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_InsertAfter__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both indices are forwarded as given, with no check on the C# side.
  /// </summary>
  public void Exchange(int anIndex, int anOtherIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Exchange(swigCPtr, anIndex, anOtherIndex);
  }

  /// <summary>
  /// The native call returns a pointer to a new sequence, which is wrapped with ownership true, so
  /// the returned object frees it independently of the receiver.
  /// </summary>
  public TColStd_HSequenceOfReal Split(int anIndex) {
    TColStd_HSequenceOfReal ret = new TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Split(swigCPtr, anIndex), true);
    return ret;
  }

  public void SetValue(int anIndex, double anItem) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_SetValue(swigCPtr, anIndex, anItem);
  }

  public double Value(int anIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Value(swigCPtr, anIndex);
    return ret;
  }

  /// <summary>
  /// The element comes back as a double by value, so changing the returned number leaves the stored
  /// element as it was; SetValue is the way to write.
  /// </summary>
  public double ChangeValue(int anIndex) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_ChangeValue(swigCPtr, anIndex);
    return ret;
  }

  public void Remove(int anIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Remove__SWIG_0(swigCPtr, anIndex);
  }

  /// <summary>
  /// Both bounds reach native code as they are; this wrapper adds no ordering or range check.
  /// </summary>
  public void Remove(int fromIndex, int toIndex) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Remove__SWIG_1(swigCPtr, fromIndex, toIndex);
  }

  /// <summary>
  /// The view is wrapped with ownership false and this as its parent, so disposing the view never
  /// deletes the native storage behind it.
  /// </summary>
  public TColStd_SequenceOfReal Sequence() {
    TColStd_SequenceOfReal ret = new TColStd_SequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_Sequence(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Same non-owning, parent-linked wrapping as Sequence, built over the pointer from the change
  /// entry point.
  /// </summary>
  public TColStd_SequenceOfReal ChangeSequence() {
    TColStd_SequenceOfReal ret = new TColStd_SequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_ChangeSequence(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Each call wraps the native type pointer in a new owning Standard_Type, so repeated calls give
  /// distinct C# objects.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// T is passed as its native handle, and whatever pointer the native cast returns is wrapped as a
  /// new owning sequence. A pending native exception is thrown before that wrapper is handed back.
  /// </summary>
  public static TColStd_HSequenceOfReal DownCast(Standard.Standard_Transient T) {
    TColStd_HSequenceOfReal ret = new TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. It describes the class itself, whereas DynamicType asks a
  /// particular object.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfReal_TypeOf(), true);
    return ret;
  }

}

}
