/*
 * Wraps a native message object behind a handle. Constructors get a native pointer from
 * OCCwrapCSharpPINVOKE and record whether this wrapper owns it; methods pass that pointer to
 * matching native calls; Dispose or the finalizer releases it. Arg overloads return non-owning
 * wrappers that keep this instance reachable, so calls can be chained. Calls that take wrapped
 * objects rethrow any exception the native side left pending.
 */
namespace Message {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class Message_Msg : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the GC cannot finalize the owner and delete the native
  /// object while this wrapper is still in use.
  /// </summary>
  protected object swigParent;

  internal Message_Msg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Message_Msg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Message_Msg obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_Msg() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so repeated Dispose calls, including
      // the one from the finalizer, do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_Message_Msg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including after an earlier Dispose, so the finalizer does not run
      // again for this instance.
      GC.SuppressFinalize(this);
    }
  }

  public Message_Msg() : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_0(), true) {
  }

  public Message_Msg(Message_Msg theMsg) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_1(Message_Msg.getCPtr(theMsg)), true) {
    // The native call only records a failure; this line raises it as a managed exception after the
    // wrapper exists.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Msg(string theKey) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_2(theKey), true) {
  }

  public Message_Msg(TCollection.TCollection_ExtendedString theKey) : this(OCCwrapCSharpPINVOKE.new_Message_Msg__SWIG_3(TCollection.TCollection_ExtendedString.getCPtr(theKey)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(string theMsg) {
    OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_0(swigCPtr, theMsg);
  }

  public void Set(TCollection.TCollection_ExtendedString theMsg) {
    OCCwrapCSharpPINVOKE.Message_Msg_Set__SWIG_1(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theMsg));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Message_Msg Arg(string theString) {
    // The result has cMemoryOwn false and this as parent, so disposing it never deletes native
    // memory, and this object stays alive while the result is referenced.
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_0(swigCPtr, theString), false, this);
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_AsciiString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_HAsciiString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_ExtendedString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_3(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message_Msg Arg(TCollection.TCollection_HExtendedString theString) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(theString)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the string-object overloads, the int, double and plain string forms do not check for a
  /// pending native exception.
  /// </summary>
  public Message_Msg Arg(int theInt) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_5(swigCPtr, theInt), false, this);
    return ret;
  }

  public Message_Msg Arg(double theReal) {
    Message_Msg ret = new Message_Msg(OCCwrapCSharpPINVOKE.Message_Msg_Arg__SWIG_6(swigCPtr, theReal), false, this);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Original() {
    // The returned string wrapper is marked as owner, so disposing or finalizing it deletes the
    // native string it points to.
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Original(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Value() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Value(swigCPtr), true);
    return ret;
  }

  public bool IsEdited() {
    bool ret = OCCwrapCSharpPINVOKE.Message_Msg_IsEdited(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_ExtendedString Get() {
    TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(OCCwrapCSharpPINVOKE.Message_Msg_Get(swigCPtr), true);
    return ret;
  }

}

}
