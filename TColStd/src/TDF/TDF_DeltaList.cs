/*
 * Wraps a native list of deltas with an explicit ownership flag and an optional parent reference.
 * It supports copying, assignment, size queries, insertion at either end or around an iterator
 * position, and removal. Deltas are passed by their Standard_Transient pointers, and other lists
 * and iterators by their own getCPtr. Every method that takes an argument rethrows a pending
 * native exception afterwards. The ref parameters are only read to fetch native pointers and are
 * never reassigned, so any effect lands on the native list or iterator behind the wrapper, not on
 * the caller's variable.
 */
namespace TDF {
    public class TDF_DeltaList : global::System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Stored only by the three-argument constructor when ownership is false, which keeps the
        /// parent reachable for the collector while this wrapper lives.
        /// </summary>
        protected object swigParent;

        internal TDF_DeltaList(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal TDF_DeltaList(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null list becomes a zero handle, and that is what native code receives from Assign,
        /// Prepend, Append or the insert methods when they are given null.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_DeltaList obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_DeltaList() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock keeps Dispose and the finalizer from running at once. The zero-handle test
            // and the flag reset before delete mean the native list is deleted at most once,
            // however often Dispose runs.
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_DeltaList(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public TDF_DeltaList() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_0(), true) {
        }

        /// <summary>
        /// The native copy is built from Other's pointer and owned by the new wrapper. A pending
        /// native exception is thrown only after that wrapper exists.
        /// </summary>
        public TDF_DeltaList(TDF_DeltaList Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DeltaList__SWIG_1(TDF_DeltaList.getCPtr(Other)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike TDF_AttributeMap.Assign, nothing is returned; the outcome exists only in this
        /// list's native state.
        /// </summary>
        public void Assign(TDF_DeltaList Other) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Assign(swigCPtr, TDF_DeltaList.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Extent() {
            // Extent and IsEmpty are separate native calls, and neither result is cached in C#.
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Extent(swigCPtr);
            return ret;
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Clear(swigCPtr);
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_IsEmpty(swigCPtr);
            return ret;
        }

        public void Prepend(TDF_Delta I) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TDF_Delta I, ref TDF_ListIteratorOfDeltaList theIt) {
            // Same as the one-argument overload, except that the native call also receives the
            // iterator's pointer.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfDeltaList.getCPtr(theIt));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(ref TDF_DeltaList Other) {
            // Other is passed by native pointer only, and its contents are handled entirely on the
            // native side.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Prepend__SWIG_2(swigCPtr, TDF_DeltaList.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(TDF_Delta I) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(TDF_Delta I, ref TDF_ListIteratorOfDeltaList theIt) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfDeltaList.getCPtr(theIt));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(ref TDF_DeltaList Other) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Append__SWIG_2(swigCPtr, TDF_DeltaList.getCPtr(Other));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Delta First() {
            // First and Last wrap the returned pointer as a new owning TDF_Delta on each call. No
            // emptiness check happens here, so an empty list is handled only by the native code.
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_First(swigCPtr), true);
            return ret;
        }

        public TDF_Delta Last() {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Last(swigCPtr), true);
            return ret;
        }

        public void RemoveFirst() {
            // No exception check follows this call, unlike Remove, which takes an iterator.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_RemoveFirst(swigCPtr);
        }

        public void Remove(ref TDF_ListIteratorOfDeltaList It) {
            // The element is chosen only through the native iterator's pointer; no delta is
            // passed.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_Remove(swigCPtr, TDF_ListIteratorOfDeltaList.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(TDF_Delta I, ref TDF_ListIteratorOfDeltaList It) {
            // The two InsertBefore overloads differ only in passing either a single delta or a
            // whole list together with the iterator.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertBefore__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfDeltaList.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(ref TDF_DeltaList Other, ref TDF_ListIteratorOfDeltaList It) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertBefore__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(Other), TDF_ListIteratorOfDeltaList.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(TDF_Delta I, ref TDF_ListIteratorOfDeltaList It) {
            // Mirrors InsertBefore through separate native entries, again in a single-delta form
            // and a whole-list form.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertAfter__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(I), TDF_ListIteratorOfDeltaList.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(ref TDF_DeltaList Other, ref TDF_ListIteratorOfDeltaList It) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DeltaList_InsertAfter__SWIG_1(swigCPtr, TDF_DeltaList.getCPtr(Other), TDF_ListIteratorOfDeltaList.getCPtr(It));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
