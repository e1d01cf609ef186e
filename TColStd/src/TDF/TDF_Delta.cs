/*
 * Wraps a native delta object. It gives access to its emptiness, begin and end times, a label
 * query, a settable name and a dump to a stream, plus runtime type queries. All calls forward the
 * pointer held by the MMgt_TShared base to OCCwrapCSharpPINVOKE. Those that pass an object
 * argument rethrow a pending native exception afterwards.
 */
namespace TDF {
    public class TDF_Delta : MMgt.MMgt_TShared {

        internal TDF_Delta(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override: no disposal step is added here.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public TDF_Delta() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_Delta(), true) {
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_IsEmpty(swigCPtr);
            return ret;
        }

        public bool IsApplicable(int aCurrentTime) {
            // The time value is passed straight to native code; this wrapper does no comparison
            // with BeginTime or EndTime itself.
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_IsApplicable(swigCPtr, aCurrentTime);
            return ret;
        }

        public int BeginTime() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_BeginTime(swigCPtr);
            return ret;
        }

        public int EndTime() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_EndTime(swigCPtr);
            return ret;
        }

        public void Labels(TDF_LabelList aLabelList) {
            // Returns nothing. The caller's list is passed by its native pointer, so the native
            // call acts on the very list object the caller holds.
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Labels(swigCPtr, TDF_LabelList.getCPtr(aLabelList));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_ExtendedString Name() {
            // Each call builds a new owning string wrapper that is disposed separately from this
            // delta.
            TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Name(swigCPtr), true);
            return ret;
        }

        public void SetName(TCollection.TCollection_ExtendedString theName) {
            // A null name becomes a zero handle through getCPtr.
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_SetName(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(theName));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Dump(SWIG.SWIGTYPE_p_Standard_OStream OS) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_DynamicType(swigCPtr), true);
            return ret;
        }

        public static TDF_Delta DownCast(Standard.Standard_Transient T) {
            // Whatever pointer the native downcast returns is wrapped as a new owning TDF_Delta,
            // with no check on it here.
            TDF_Delta ret = new TDF_Delta(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Delta_TypeOf(), true);
            return ret;
        }

    }

}
