/*
 * Wraps a native iterator over a label's children, holding its pointer, an ownership flag and, for
 * non-owning wrappers, a parent reference. Traversal state lives entirely in the native object:
 * Initialize or a label constructor sets the starting label, and More, Next, NextBrother and Value
 * each forward only this iterator's pointer. Only the calls that pass a label check for a pending
 * native exception afterwards.
 */
namespace TDF {
    public class TDF_ChildIterator : global::System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only when the wrapper does not own its pointer. Holding it keeps the parent
        /// reachable by the garbage collector for as long as this wrapper is.
        /// </summary>
        protected object swigParent;

        internal TDF_ChildIterator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal TDF_ChildIterator(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_ChildIterator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_ChildIterator() {
            Dispose();
        }

        public virtual void Dispose() {
            // A zero handle means the object is already disposed, so repeated calls and the
            // finalizer skip the delete. Clearing the flag first is a second guard against
            // deleting twice.
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_ChildIterator(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// No label is passed to the native constructor here; the Initialize overloads are how this
        /// instance is given one later.
        /// </summary>
        public TDF_ChildIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_0(), true) {
        }

        public TDF_ChildIterator(TDF_Label aLabel, bool allLevels) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_1(TDF_Label.getCPtr(aLabel), allLevels), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Calls a separate native entry that takes no allLevels flag, so which level setting
        /// applies is decided on the native side.
        /// </summary>
        public TDF_ChildIterator(TDF_Label aLabel) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_ChildIterator__SWIG_2(TDF_Label.getCPtr(aLabel)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(TDF_Label aLabel, bool allLevels) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_0(swigCPtr, TDF_Label.getCPtr(aLabel), allLevels);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(TDF_Label aLabel) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Initialize__SWIG_1(swigCPtr, TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool More() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_More(swigCPtr);
            return ret;
        }

        public void Next() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Next(swigCPtr);
        }

        public void NextBrother() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_NextBrother(swigCPtr);
        }

        public TDF_Label Value() {
            // Each call builds a new wrapper that owns its native label and deletes it when
            // disposed, separately from this iterator.
            TDF_Label ret = new TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_ChildIterator_Value(swigCPtr), true);
            return ret;
        }

    }

}
