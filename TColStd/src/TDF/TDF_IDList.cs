/*
 * Wraps a native list of Standard_GUID values, forwarding each operation through
 * OCCwrapCSharpPINVOKE on a HandleRef. Positional edits such as Remove, InsertBefore and
 * InsertAfter take a TDF_ListIteratorOfIDList that marks the place in the list. First and Last
 * return non-owning GUID views tied to this list, so the list is kept reachable while those views
 * exist. Ownership and disposal follow the same Dispose, finalizer and zero-handle pattern as the
 * other standalone wrappers.
 */
namespace TDF {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class TDF_IDList : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        protected Object swigParent;
    
        internal TDF_IDList(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }
    
        /// <summary>
        /// When not owning, the wrapper stores Parent so the garbage collector cannot collect the
        /// object holding the native memory first.
        /// </summary>
        internal TDF_IDList(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          if(!cMemoryOwn) {swigParent = Parent;}
        }
    
        /// <summary>
        /// A null list becomes a zero handle, which lets Assign, Prepend and the other list-taking
        /// calls pass null through to native code.
        /// </summary>
        internal static HandleRef getCPtr(TDF_IDList obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_IDList() {
          Dispose();
        }

        /// <summary>
        /// The lock plus the zero-handle check make a repeated Dispose a no-op. The native delete
        /// runs only for owning wrappers, and only once.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TDF_IDList(swigCPtr);
              }
              // Resetting to a zero handle marks the wrapper as disposed, even when it never owned
              // the native memory.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
          }
        }

        /// <summary>
        /// The new list is created natively, and this wrapper owns and later deletes it.
        /// </summary>
        public TDF_IDList() : this(OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_0(), true) {
        }

        /// <summary>
        /// A new native list is built from Other's handle and owned by this wrapper, so disposing
        /// one wrapper leaves the other's native object alone.
        /// </summary>
        public TDF_IDList(TDF_IDList Other) : this(OCCwrapCSharpPINVOKE.new_TDF_IDList__SWIG_1(TDF_IDList.getCPtr(Other)), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This list's native object is updated from Other's handle. Native errors are rethrown
        /// after the call.
        /// </summary>
        public void Assign(TDF_IDList Other) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Assign(swigCPtr, TDF_IDList.getCPtr(Other));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Extent and IsEmpty ask native code directly on each call; no count is cached on the C#
        /// side.
        /// </summary>
        public int Extent() {
          int ret = OCCwrapCSharpPINVOKE.TDF_IDList_Extent(swigCPtr);
          return ret;
        }

        public void Clear() {
          OCCwrapCSharpPINVOKE.TDF_IDList_Clear(swigCPtr);
        }

        public bool IsEmpty() {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDList_IsEmpty(swigCPtr);
          return ret;
        }

        public void Prepend(Standard.Standard_GUID I) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Prepend__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(I));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// theIt is passed to native code with the GUID. Its state afterward is whatever native
        /// code leaves in the iterator object.
        /// </summary>
        public void Prepend(Standard.Standard_GUID I, TDF_ListIteratorOfIDList theIt) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Prepend__SWIG_1(swigCPtr, Standard.Standard_GUID.getCPtr(I), TDF_ListIteratorOfIDList.getCPtr(theIt));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The ref only affects the C# signature. Native code receives Other's handle, and this
        /// method never reassigns the caller's variable.
        /// </summary>
        public void Prepend(ref TDF_IDList Other) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Prepend__SWIG_2(swigCPtr, TDF_IDList.getCPtr(Other));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(Standard.Standard_GUID I) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(I));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(Standard.Standard_GUID I, TDF_ListIteratorOfIDList theIt) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_1(swigCPtr, Standard.Standard_GUID.getCPtr(I), TDF_ListIteratorOfIDList.getCPtr(theIt));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(ref TDF_IDList Other) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Append__SWIG_2(swigCPtr, TDF_IDList.getCPtr(Other));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The GUID wrapper is non-owning and keeps this list as parent. Disposing it never frees
        /// list memory, and the list stays reachable while the view is held.
        /// </summary>
        public Standard.Standard_GUID.CRef First() {
          Standard.Standard_GUID tmpRef = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_First(swigCPtr), false, this);
          return new Standard.Standard_GUID.CRef(tmpRef);
}

        /// <summary>
        /// Same non-owning view as First, pointing at the last element through the native call.
        /// </summary>
        public Standard.Standard_GUID.CRef Last() {
          Standard.Standard_GUID tmpRef = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_IDList_Last(swigCPtr), false, this);
          return new Standard.Standard_GUID.CRef(tmpRef);
}

        public void RemoveFirst() {
          OCCwrapCSharpPINVOKE.TDF_IDList_RemoveFirst(swigCPtr);
        }

        /// <summary>
        /// The iterator identifies which element to remove. A null iterator is sent to native code
        /// as a zero handle.
        /// </summary>
        public void Remove(TDF_ListIteratorOfIDList It) {
          OCCwrapCSharpPINVOKE.TDF_IDList_Remove(swigCPtr, TDF_ListIteratorOfIDList.getCPtr(It));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(Standard.Standard_GUID I, TDF_ListIteratorOfIDList It) {
          OCCwrapCSharpPINVOKE.TDF_IDList_InsertBefore__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(I), TDF_ListIteratorOfIDList.getCPtr(It));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Other's handle and the iterator are both passed to native code. The ref on Other is
        /// never used to reassign the caller's variable.
        /// </summary>
        public void InsertBefore(ref TDF_IDList Other, TDF_ListIteratorOfIDList It) {
          OCCwrapCSharpPINVOKE.TDF_IDList_InsertBefore__SWIG_1(swigCPtr, TDF_IDList.getCPtr(Other), TDF_ListIteratorOfIDList.getCPtr(It));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(Standard.Standard_GUID I, TDF_ListIteratorOfIDList It) {
          OCCwrapCSharpPINVOKE.TDF_IDList_InsertAfter__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(I), TDF_ListIteratorOfIDList.getCPtr(It));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works like the GUID overload above, but takes a whole list through Other's handle in
        /// place of a single GUID.
        /// </summary>
        public void InsertAfter(ref TDF_IDList Other, TDF_ListIteratorOfIDList It) {
          OCCwrapCSharpPINVOKE.TDF_IDList_InsertAfter__SWIG_1(swigCPtr, TDF_IDList.getCPtr(Other), TDF_ListIteratorOfIDList.getCPtr(It));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
