/*
 * Wraps a native data set that collects labels, attributes and root labels. Each kind is added
 * through its own Add method and read back through a containment test or a collection accessor.
 * Arguments become native pointers through TDF_Label.getCPtr or Standard_Transient.getCPtr, and
 * every call that takes one rethrows a pending native exception afterwards. The Labels, Attributes
 * and Roots accessors and Dump return wrappers created without ownership, so disposing them never
 * deletes the underlying native collection or stream. Runtime type queries return owning wrappers.
 */
namespace TDF {
    public class TDF_DataSet : MMgt.MMgt_TShared {

        internal TDF_DataSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        /// <summary>
        /// Empty override, so this class contributes no disposal step of its own.
        /// </summary>
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        public TDF_DataSet() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_DataSet(), true) {
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Clear(swigCPtr);
        }

        public bool IsEmpty() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_IsEmpty(swigCPtr);
            return ret;
        }

        public void AddLabel(TDF_Label aLabel) {
            // A null label becomes a zero handle through getCPtr before reaching native code.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddLabel(swigCPtr, TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ContainsLabel(TDF_Label aLabel) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsLabel(swigCPtr, TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_LabelMap Labels() {
            // A fresh wrapper is made on each call around the pointer the native accessor returns.
            TDF_LabelMap ret = new TDF_LabelMap(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Labels(swigCPtr), false);
            return ret;
        }

        public void AddAttribute(TDF_Attribute anAttribute) {
            // Attributes go through the Standard_Transient pointer lookup, like every transient
            // argument in this class.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool ContainsAttribute(TDF_Attribute anAttribute) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_ContainsAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TDF_AttributeMap Attributes() {
            TDF_AttributeMap ret = new TDF_AttributeMap(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Attributes(swigCPtr), false);
            return ret;
        }

        public void AddRoot(TDF_Label aLabel) {
            // Roots are read back through Roots, which returns a list type, while AddLabel entries
            // come back through Labels as a map.
            SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_AddRoot(swigCPtr, TDF_Label.getCPtr(aLabel));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_LabelList Roots() {
            TDF_LabelList ret = new TDF_LabelList(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Roots(swigCPtr), false);
            return ret;
        }

        public SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
            SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_DynamicType(swigCPtr), true);
            return ret;
        }

        public static TDF_DataSet DownCast(Standard.Standard_Transient T) {
            // Whatever pointer the native downcast returns is wrapped as a new owning TDF_DataSet,
            // with no check on it here.
            TDF_DataSet ret = new TDF_DataSet(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_DataSet_TypeOf(), true);
            return ret;
        }

    }

}
