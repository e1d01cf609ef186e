/*
 * Wraps a native sequence of printer handles for .NET, sending every operation through the SWIG
 * P/Invoke layer on a stored native pointer. The constructors give the base sequence class an
 * upcast pointer and keep the derived pointer in swigCPtr. The cMemoryOwn flag decides whether
 * Dispose deletes the native object. After each call that passes another object, the wrapper
 * checks the pending-exception slot and rethrows any native error as a managed exception. Element
 * accessors return new Message_Printer wrappers around the native pointers they get back.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message_SequenceOfPrinters : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Points to the derived native object, apart from the upcast pointer the base holds; Dispose
  /// sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps the unconverted
  /// cPtr for its own native calls.
  /// </summary>
  internal Message_SequenceOfPrinters(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form but also passes Parent to the base; Assign uses it to build a
  /// non-owning wrapper.
  /// </summary>
  internal Message_SequenceOfPrinters(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(Message_SequenceOfPrinters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object is collected without an explicit Dispose.
  /// </summary>
  ~Message_SequenceOfPrinters() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer-driven Dispose and an explicit one from running at
    // the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // the same native sequence twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_SequenceOfPrinters(swigCPtr);
        }
        // This also runs for non-owning wrappers: the native object stays alive, but this wrapper
        // no longer refers to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base releases its state last, after this class has released its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native sequence owned by this wrapper.
  /// </summary>
  public Message_SequenceOfPrinters() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_SequenceOfPrinters__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a native copy of Other that this wrapper owns; a native error raised during the copy is
  /// rethrown once the wrapper exists.
  /// </summary>
  public Message_SequenceOfPrinters(Message_SequenceOfPrinters Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_SequenceOfPrinters__SWIG_1(Message_SequenceOfPrinters.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Clear(swigCPtr);
  }

  public Message_SequenceOfPrinters Assign(Message_SequenceOfPrinters Other) {
    // The result is wrapped with cMemoryOwn false and this as parent, so disposing it never
    // deletes the native sequence it points to.
    Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Assign(swigCPtr, Message_SequenceOfPrinters.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(Message_Printer T) {
    // The printer is passed by its Standard_Transient pointer; a null T becomes a null pointer
    // through getCPtr.
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is declared ref, but only its native pointer is passed; the C# variable is never reassigned
  /// here.
  /// </summary>
  public void Append(ref Message_SequenceOfPrinters S) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Append__SWIG_1(swigCPtr, Message_SequenceOfPrinters.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(Message_Printer T) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref Message_SequenceOfPrinters S) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Prepend__SWIG_1(swigCPtr, Message_SequenceOfPrinters.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is forwarded with no managed range check, so bounds are left to the native sequence.
  /// </summary>
  public void InsertBefore(int Index, Message_Printer T) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref Message_SequenceOfPrinters S) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertBefore__SWIG_1(swigCPtr, Index, Message_SequenceOfPrinters.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, Message_Printer T) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref Message_SequenceOfPrinters S) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_InsertAfter__SWIG_1(swigCPtr, Index, Message_SequenceOfPrinters.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Printer First() {
    // Each call wraps the returned pointer in a new owning Message_Printer, so two calls give two
    // distinct managed objects.
    Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_First(swigCPtr), true);
    return ret;
  }

  public Message_Printer Last() {
    Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Native code fills Sub through its pointer; the ref variable itself is not replaced.
  /// </summary>
  public void Split(int Index, ref Message_SequenceOfPrinters Sub) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Split(swigCPtr, Index, Message_SequenceOfPrinters.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Printer Value(int Index) {
    Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Value(swigCPtr, Index), true);
    return ret;
  }

  public void SetValue(int Index, Message_Printer I) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Printer ChangeValue(int Index) {
    Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Remove__SWIG_0(swigCPtr, Index);
  }

  /// <summary>
  /// Both bounds go to native code unchanged, with no managed check of their order.
  /// </summary>
  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.Message_SequenceOfPrinters_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}

}
