/*
 * Wraps a native messenger, whose lifetime is handled by the MMgt_TShared base, that holds
 * Message_Printer objects and accepts text through Send. AddPrinter, RemovePrinter and
 * RemovePrinters change the set of printers. Printers and ChangePrinters return that set as
 * borrowed sequence wrappers tied to this messenger. The Send overloads take a plain string,
 * TCollection_AsciiString or TCollection_ExtendedString, with optional gravity and end-of-line
 * arguments; gravity crosses as its integer value. DynamicType, DownCast and TypeOf expose the
 * native runtime type.
 */
namespace Message {
    using System;
    using Standard;
    using MMgt;
    using TCollection;
    
    public class Message_Messenger : MMgt_TShared {
        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn is handed to the base, which decides
        /// whether disposal releases the object.
        /// </summary>
        internal Message_Messenger(IntPtr cPtr, bool cMemoryOwn) : 
                base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override of the base hook; this class declares no fields of its own to release.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        /// <summary>
        /// Owning constructor: the new native messenger belongs to this wrapper.
        /// </summary>
        public Message_Messenger() : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_0(), true) {
        }
        
        /// <summary>
        /// The printer crosses as a Standard_Transient pointer. An error during native construction
        /// surfaces from the pending-exception check once the base constructor has run.
        /// </summary>
        public Message_Messenger(Message_Printer thePrinter) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Message_Messenger__SWIG_1(Standard_Transient.getCPtr(thePrinter)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// If the native call left an exception pending, it is thrown and the boolean result is
        /// discarded. RemovePrinter behaves the same way.
        /// </summary>
        public bool AddPrinter(Message_Printer thePrinter) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_AddPrinter(swigCPtr, Standard_Transient.getCPtr(thePrinter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public bool RemovePrinter(Message_Printer thePrinter) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinter(swigCPtr, Standard_Transient.getCPtr(thePrinter));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// theType is passed through Standard_Transient.getCPtr, and the returned count comes
        /// straight from native code.
        /// </summary>
        public int RemovePrinters(Standard_Type theType) {
            int ret = SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_RemovePrinters(swigCPtr, Standard_Transient.getCPtr(theType));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Non-owning view with this messenger as its parent. Disposing it does not release the
        /// sequence, and it keeps the messenger reachable.
        /// </summary>
        public Message_SequenceOfPrinters Printers() {
            Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Printers(swigCPtr), false, this);
            return ret;
        }
        
        /// <summary>
        /// Wrapped the same way as Printers; only the native accessor called differs.
        /// </summary>
        public Message_SequenceOfPrinters ChangePrinters() {
            Message_SequenceOfPrinters ret = new Message_SequenceOfPrinters(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_ChangePrinters(swigCPtr), false, this);
            return ret;
        }
        
        /// <summary>
        /// Gravity crosses as its int value, so the enum numbering must match the native one. The
        /// overloads taking a plain string have no pending-exception check, unlike the
        /// string-object overloads below.
        /// </summary>
        public void Send(string theString, Message_Gravity theGravity, bool putEndl) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_0(swigCPtr, theString, (int)theGravity, putEndl);
        }
        
        public void Send(string theString, Message_Gravity theGravity) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_1(swigCPtr, theString, (int)theGravity);
        }
        
        public void Send(string theString) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_2(swigCPtr, theString);
        }
        
        /// <summary>
        /// The string object is passed by pointer, and a pending native error is rethrown after the
        /// call.
        /// </summary>
        public void Send(TCollection_AsciiString theString, Message_Gravity theGravity, bool putEndl) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_3(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity, putEndl);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Send(TCollection_AsciiString theString, Message_Gravity theGravity) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_4(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Send(TCollection_AsciiString theString) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_5(swigCPtr, TCollection_AsciiString.getCPtr(theString));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Send(TCollection_ExtendedString theString, Message_Gravity theGravity, bool putEndl) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_6(swigCPtr, TCollection_ExtendedString.getCPtr(theString), (int)theGravity, putEndl);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Send(TCollection_ExtendedString theString, Message_Gravity theGravity) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_7(swigCPtr, TCollection_ExtendedString.getCPtr(theString), (int)theGravity);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Send(TCollection_ExtendedString theString) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_Send__SWIG_8(swigCPtr, TCollection_ExtendedString.getCPtr(theString));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The returned wrapper owns the type object it receives.
        /// </summary>
        public override Standard_Type DynamicType() {
            Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_DynamicType(swigCPtr), true);
            return ret;
        }
        
        /// <summary>
        /// Hides the base DownCast with new. The native result is always wrapped in a new owning
        /// object, so the returned reference is never null, whatever pointer the cast produced.
        /// </summary>
        public new static Message_Messenger DownCast(Standard_Transient T) {
            Message_Messenger ret = new Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_DownCast(Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Static method: fetches the type descriptor from native code without needing any
        /// instance.
        /// </summary>
        public new static Standard_Type TypeOf() {
            Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Messenger_TypeOf(), true);
            return ret;
        }
    }

}
