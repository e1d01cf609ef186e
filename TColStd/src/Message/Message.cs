/*
 * Wraps a native Message object behind a HandleRef and releases it through the native delete call,
 * either from Dispose or from the finalizer, when this wrapper owns it. The static
 * DefaultMessenger and FillTime calls each wrap a fresh native result in a new object that is
 * marked as its owner.
 */
namespace Message {

using System;
using System.Runtime.InteropServices;

public class Message : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Message(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Message(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

    // A non-owning wrapper keeps Parent reachable, so the owner is not collected while this
    // wrapper still points into its memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Message obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps an explicit Dispose and the finalizer from both running the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed afterwards, so any
          // later Dispose call skips the release.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static Message_Messenger DefaultMessenger() {
    Message_Messenger ret = new Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.Message_DefaultMessenger(), true);
    return ret;
  }

  public static TCollection.TCollection_AsciiString FillTime(int Hour, int Minute, double Second) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.Message_FillTime(Hour, Minute, Second), true);
    return ret;
  }

  public Message() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message(), true) {
  }

}

}
