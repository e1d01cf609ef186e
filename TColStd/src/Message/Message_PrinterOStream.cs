/*
 * Wraps a native printer object behind the Message_Printer base. Each of the four constructors
 * calls a different native factory and marks the wrapper as owning the result, and every other
 * member passes the held pointer (swigCPtr) to a matching native entry point. Gravity enums cross
 * the boundary as plain ints, so their numeric values must match the native enumeration. The Send
 * overloads that pass a wrapped string object check for a pending native exception afterwards and
 * rethrow it in managed code; the plain string overloads do not.
 */
namespace Message {
using System;

public class Message_PrinterOStream : Message_Printer {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether the base class deletes it when
  /// the wrapper is disposed.
  /// </summary>
  internal Message_PrinterOStream(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {checkTransientInheritance();}
public Message_PrinterOStream(Message_Gravity theTraceLevel) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_0((int)theTraceLevel), true) {
  }

  /// <summary>
  /// The overloads without a trace level or append flag use separate native factories, so the value
  /// used for the omitted argument is chosen on the native side.
  /// </summary>
  public Message_PrinterOStream() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_1(), true) {
  }

  public Message_PrinterOStream(string theFileName, bool theDoAppend, Message_Gravity theTraceLevel) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_2(theFileName, theDoAppend, (int)theTraceLevel), true) {
  }

  public Message_PrinterOStream(string theFileName, bool theDoAppend) : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_PrinterOStream__SWIG_3(theFileName, theDoAppend), true) {
  }

  public void Close() {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Close(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Standard_OStream GetStream() {
    // Wrapped with ownership false, so disposing this wrapper never frees the stream; the stream
    // belongs to the printer and should not be used after the printer is gone.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_GetStream(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the base printer's three-argument sends. The two-argument forms below are new
  /// virtuals that call their own native entry points rather than forwarding here with a fixed
  /// putEndl.
  /// </summary>
  public override void Send(string theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_0(swigCPtr, theString, (int)theGravity, putEndl);
  }

  public virtual void Send(string theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_1(swigCPtr, theString, (int)theGravity);
  }

  public override void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_2(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity, putEndl);
    // A native exception raised during the send is stored as pending and thrown here, after the
    // native call has returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection.TCollection_AsciiString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_3(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity, bool putEndl) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_4(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity, putEndl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Send(TCollection.TCollection_ExtendedString theString, Message_Gravity theGravity) {
    SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_Send__SWIG_5(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Message_PrinterOStream DownCast(Standard.Standard_Transient T) {
    // Whatever pointer the native cast produces is wrapped as owning, and the pending-exception
    // check runs only after that wrapper has been built.
    Message_PrinterOStream ret = new Message_PrinterOStream(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_PrinterOStream_TypeOf(), true);
    return ret;
  }

}

}
