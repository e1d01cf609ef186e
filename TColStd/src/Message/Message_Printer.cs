/*
 * Wraps a native printer. Its trace level, a Message_Gravity, can be read and set, and it accepts
 * text in three string forms through virtual Send overloads. Gravity values cross the native
 * boundary as integers in both directions. Type queries follow the DynamicType, DownCast and
 * TypeOf pattern shared with the other MMgt_TShared wrappers.
 */
namespace Message {
    using System;
    using Standard;
    using MMgt;
    using TCollection;
    
    public class Message_Printer : MMgt_TShared {
        /// <summary>
        /// Internal only: this class has no public constructor, so instances come from native
        /// pointers such as DownCast results.
        /// </summary>
        internal Message_Printer(IntPtr cPtr, bool cMemoryOwn) : 
                base(cPtr, cMemoryOwn) {
        }
        
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// Casts the native int back to the enum. A value with no named member still converts
        /// without error.
        /// </summary>
        public Message_Gravity GetTraceLevel() {
            Message_Gravity ret = (Message_Gravity)SWIG.OCCwrapCSharpPINVOKE.Message_Printer_GetTraceLevel(swigCPtr);
            return ret;
        }
        
        public void SetTraceLevel(Message_Gravity theTraceLevel) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Printer_SetTraceLevel(swigCPtr, (int)theTraceLevel);
        }
        
        /// <summary>
        /// Being virtual, it can be overridden by a C# subclass for calls made through C#
        /// references. The base version forwards to native code and rethrows any pending exception.
        /// </summary>
        public virtual void Send(TCollection_ExtendedString theString, Message_Gravity theGravity, bool theToPutEol) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_0(swigCPtr, TCollection_ExtendedString.getCPtr(theString), (int)theGravity, theToPutEol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// This plain string overload has no pending-exception check.
        /// </summary>
        public virtual void Send(string theString, Message_Gravity theGravity, bool theToPutEol) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_1(swigCPtr, theString, (int)theGravity, theToPutEol);
        }
        
        public virtual void Send(TCollection_AsciiString theString, Message_Gravity theGravity, bool theToPutEol) {
            SWIG.OCCwrapCSharpPINVOKE.Message_Printer_Send__SWIG_2(swigCPtr, TCollection_AsciiString.getCPtr(theString), (int)theGravity, theToPutEol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override Standard_Type DynamicType() {
            Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Printer_DynamicType(swigCPtr), true);
            return ret;
        }
        
        /// <summary>
        /// The native cast result is wrapped unconditionally as an owning object, so the returned
        /// reference is never null.
        /// </summary>
        public new static Message_Printer DownCast(Standard_Transient T) {
            Message_Printer ret = new Message_Printer(SWIG.OCCwrapCSharpPINVOKE.Message_Printer_DownCast(Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public new static Standard_Type TypeOf() {
            Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Message_Printer_TypeOf(), true);
            return ret;
        }
    }

}
