/*
 * Wraps a native data object as a shared transient type. It exposes the root label, transaction
 * and time counters, undo through delta objects, modification control and runtime type queries.
 * Each method forwards the inherited pointer to OCCwrapCSharpPINVOKE. Methods that pass another
 * object look up its pointer through Standard_Transient.getCPtr and rethrow any pending native
 * exception. Returned labels, deltas and type objects come back in new wrappers that own their
 * pointers, while the stream returned by Dump does not.
 */
namespace TDF {
    public class TDF_Data : MMgt.MMgt_TShared {

        /// <summary>
        /// Ownership handling is left entirely to the MMgt_TShared base.
        /// </summary>
        internal TDF_Data(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override: this class adds no disposal steps of its own.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public TDF_Data() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Data(), true) {
        }

        public TDF_Label Root() {
            // A new owning TDF_Label wrapper is built on every call.
            TDF_Label ret = new TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Root(swigCPtr), true);
            return ret;
        }

        public int Transaction() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Transaction(swigCPtr);
            return ret;
        }

        public int Time() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Time(swigCPtr);
            return ret;
        }

        public bool IsApplicable(TDF_Delta aDelta) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsApplicable(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_Delta Undo(TDF_Delta aDelta, bool withDelta) {
            // withDelta is forwarded unchanged. The returned delta is wrapped with ownership set
            // to true, and the MMgt_TShared base handles what that means.
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta), withDelta), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Uses a separate native entry that takes no withDelta argument.
        /// </summary>
        public TDF_Delta Undo(TDF_Delta aDelta) {
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Undo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Destroy() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Destroy(swigCPtr);
        }

        public bool NotUndoMode() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_NotUndoMode(swigCPtr);
            return ret;
        }

        public SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            // The stream wrapper is created without ownership, so disposing it never deletes the
            // native stream.
            SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void AllowModification(bool isAllowed) {
            // The flag goes to native code without any check here.
            SWIG.OCCwrapCSharpPINVOKE.TDF_Data_AllowModification(swigCPtr, isAllowed);
        }

        public bool IsModificationAllowed() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Data_IsModificationAllowed(swigCPtr);
            return ret;
        }

        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DynamicType(swigCPtr), true);
            return ret;
        }

        public static TDF_Data DownCast(Standard.Standard_Transient T) {
            // Whatever pointer the native downcast returns is wrapped as a new owning TDF_Data; no
            // check on it happens in this method.
            TDF_Data ret = new TDF_Data(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Data_TypeOf(), true);
            return ret;
        }

    }

}
