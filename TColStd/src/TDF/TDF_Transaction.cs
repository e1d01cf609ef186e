/*
 * Wraps a native transaction object through OCCwrapCSharpPINVOKE calls, passing the held native
 * pointer to each call. Constructors get that pointer from a native constructor, and those taking
 * arguments then rethrow any exception the native side left pending. Methods that return objects
 * wrap the native result in a new managed instance that owns it. Dispose and the finalizer share
 * one handle, and native deletion happens at most once, only when this instance owns the memory.
 */
using System;
using System.Runtime.InteropServices;

namespace TDF {
    public class TDF_Transaction : global::System.IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only when the instance does not own its native memory, so the given parent stays
        /// reachable for as long as this wrapper is.
        /// </summary>
        protected object swigParent;
        internal TDF_Transaction(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal TDF_Transaction(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if(!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// the managed side failing on dereference.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_Transaction obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_Transaction() {
            Dispose();
        }

        /// <summary>
        /// The lock keeps a concurrent Dispose and finalizer from both reaching the delete.
        /// Ownership is cleared before the delete and the handle is zeroed afterward, so a second
        /// call finds a zero handle and does nothing. The handle is zeroed even for non-owning
        /// wrappers.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_Transaction(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// The pending-exception check runs after the this(...) chain has already stored the new
        /// pointer, so a native failure surfaces as a managed exception from the constructor.
        /// </summary>
        public TDF_Transaction(TCollection.TCollection_AsciiString aName) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_0(TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Transaction() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_1(), true) {
        }

        public TDF_Transaction(TDF_Data aDF, TCollection.TCollection_AsciiString aName) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_2(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(aName)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_Transaction(TDF_Data aDF) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Transaction__SWIG_3(Standard.Standard_Transient.getCPtr(aDF)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(TDF_Data aDF) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Initialize(swigCPtr, Standard.Standard_Transient.getCPtr(aDF));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public int Open() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Open(swigCPtr);
            return ret;
        }

        public TDF_Delta Commit(bool withDelta) {
            // The returned delta is created as owner, so disposing it frees the native delta.
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_0(swigCPtr, withDelta), true);
            return ret;
        }

        public TDF_Delta Commit() {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Commit__SWIG_1(swigCPtr), true);
            return ret;
        }

        public void Abort() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Abort(swigCPtr);
        }

        public TDF_Data Data() {
            // The returned data wrapper is marked as owner, so its own Dispose or finalizer
            // releases the native reference.
            TDF_Data ret = new TDF_Data(SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Data(swigCPtr), true);
            return ret;
        }

        public int Transaction() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Transaction(swigCPtr);
            return ret;
        }

        public TCollection.TCollection_AsciiString Name() {
            TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_Name(swigCPtr), true);
            return ret;
        }

        public bool IsOpen() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Transaction_IsOpen(swigCPtr);
            return ret;
        }
    }
}
