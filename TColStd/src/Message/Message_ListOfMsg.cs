/*
 * Wraps a native list of Message_Msg entries behind a HandleRef and forwards each list operation
 * through SWIG.OCCwrapCSharpPINVOKE, passing this wrapper's pointer first. Ownership is fixed at
 * construction. The public constructors own the native list, and Dispose deletes it. Internal
 * construction with cMemoryOwn false only borrows the list. Each native call that takes another
 * wrapper is followed by a check that rethrows an exception left pending on the native side.
 * Elements returned by First and Last are borrowed views tied to this list.
 */
namespace Message {
    using System;
    using System.Runtime.InteropServices;
    
    public class Message_ListOfMsg : IDisposable {
        /// <summary>
        /// Native list pointer; HandleRef also keeps this wrapper reachable for the duration of a
        /// P/Invoke call. Dispose sets it to IntPtr.Zero, which marks the wrapper as released.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when Dispose must delete the native list. It is cleared before the delete, so a
        /// repeated Dispose can never free the list twice.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for a borrowed list; it keeps the owning object reachable for as long as this
        /// wrapper lives.
        /// </summary>
        protected object swigParent;
        internal Message_ListOfMsg(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Parent is stored only when cMemoryOwn is false, because an owning list needs no parent
        /// to stay valid.
        /// </summary>
        internal Message_ListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// this call throwing NullReferenceException.
        /// </summary>
        internal static HandleRef getCPtr(Message_ListOfMsg obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Calls Dispose if the caller never did; Dispose then suppresses any further finalization.
        /// </summary>
        ~Message_ListOfMsg() {
            Dispose();
        }
        
        /// <summary>
        /// The lock stops a finalizer and an explicit call from both deleting. Example: for an
        /// owned list, the first call deletes and zeroes the handle; a second call sees IntPtr.Zero
        /// and only suppresses finalization.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if ((swigCPtr.Handle != IntPtr.Zero)) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Message_ListOfMsg(swigCPtr);
                    }
                    // Borrowed lists are zeroed too, so a disposed wrapper no longer points at
                    // memory it never owned.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        public Message_ListOfMsg() : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg__SWIG_0(), true) {
        }
        
        /// <summary>
        /// Asks native code for a new list built from Other, and this wrapper owns the result.
        /// </summary>
        public Message_ListOfMsg(Message_ListOfMsg Other) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Message_ListOfMsg__SWIG_1(Message_ListOfMsg.getCPtr(Other)), true) {
            // Rethrows any exception the native call left pending. It must run directly after that
            // call so the error is not picked up by a later call.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Replaces this list's contents by native assignment from Other; this wrapper keeps its
        /// own pointer and ownership flag.
        /// </summary>
        public void Assign(Message_ListOfMsg Other) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Assign(swigCPtr, Message_ListOfMsg.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The count is computed natively. Like Clear and IsEmpty, it has no pending-exception
        /// check, since it takes no other wrapper.
        /// </summary>
        public int Extent() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Extent(swigCPtr);
            return ret;
        }
        
        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Clear(swigCPtr);
        }
        
        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_IsEmpty(swigCPtr);
            return ret;
        }
        
        public void Prepend(Message_Msg I) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Prepend__SWIG_0(swigCPtr, Message_Msg.getCPtr(I));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Only the iterator's native pointer is passed. This method never reassigns the caller's
        /// ref variable, so any effect on the iterator lands in the native object it wraps.
        /// </summary>
        public void Prepend(Message_Msg I, ref Message_ListIteratorOfListOfMsg theIt) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Prepend__SWIG_1(swigCPtr, Message_Msg.getCPtr(I), Message_ListIteratorOfListOfMsg.getCPtr(theIt));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Other is passed by pointer only; the caller's variable still refers to the same wrapper
        /// afterwards.
        /// </summary>
        public void Prepend(ref Message_ListOfMsg Other) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Prepend__SWIG_2(swigCPtr, Message_ListOfMsg.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Append(Message_Msg I) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_0(swigCPtr, Message_Msg.getCPtr(I));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Append(Message_Msg I, ref Message_ListIteratorOfListOfMsg theIt) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_1(swigCPtr, Message_Msg.getCPtr(I), Message_ListIteratorOfListOfMsg.getCPtr(theIt));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Append(ref Message_ListOfMsg Other) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Append__SWIG_2(swigCPtr, Message_ListOfMsg.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Returns a non-owning wrapper with this list as its parent. Disposing it leaves the
        /// element in place, and it keeps the list reachable while in use. Last works the same way.
        /// </summary>
        public Message_Msg First() {
            Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_First(swigCPtr), false, this);
            return ret;
        }
        
        public Message_Msg Last() {
            Message_Msg ret = new Message_Msg(SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Last(swigCPtr), false, this);
            return ret;
        }
        
        /// <summary>
        /// Removes the front element natively, with no pending-exception check afterwards.
        /// </summary>
        public void RemoveFirst() {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_RemoveFirst(swigCPtr);
        }
        
        /// <summary>
        /// The element to remove is chosen by the iterator's current native position; a native
        /// error is rethrown after the call.
        /// </summary>
        public void Remove(ref Message_ListIteratorOfListOfMsg It) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_Remove(swigCPtr, Message_ListIteratorOfListOfMsg.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The element and the iterator both cross as native pointers. InsertAfter and the
        /// list-valued overloads follow the same pattern.
        /// </summary>
        public void InsertBefore(Message_Msg I, ref Message_ListIteratorOfListOfMsg It) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertBefore__SWIG_0(swigCPtr, Message_Msg.getCPtr(I), Message_ListIteratorOfListOfMsg.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertBefore(ref Message_ListOfMsg Other, ref Message_ListIteratorOfListOfMsg It) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertBefore__SWIG_1(swigCPtr, Message_ListOfMsg.getCPtr(Other), Message_ListIteratorOfListOfMsg.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertAfter(Message_Msg I, ref Message_ListIteratorOfListOfMsg It) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertAfter__SWIG_0(swigCPtr, Message_Msg.getCPtr(I), Message_ListIteratorOfListOfMsg.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertAfter(ref Message_ListOfMsg Other, ref Message_ListIteratorOfListOfMsg It) {
            SWIG.OCCwrapCSharpPINVOKE.Message_ListOfMsg_InsertAfter__SWIG_1(swigCPtr, Message_ListOfMsg.getCPtr(Other), Message_ListIteratorOfListOfMsg.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }

}
