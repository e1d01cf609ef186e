/*
 * Wraps a native attribute-delta object for a resumed attribute. Construction takes an attribute's
 * Standard_Transient handle, and Apply forwards to native code. DownCast, DynamicType and TypeOf
 * return wrappers that own their native objects, the same pattern the other attribute-delta
 * wrappers follow.
 */
namespace TDF {
    using System;
    using SWIG;

    public class TDF_DeltaOnResume : TDF_AttributeDelta {
        internal TDF_DeltaOnResume(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
          this.checkTransientInheritance();
        }

        /// <summary>
        /// Native creation runs before the pending-exception check, so an error raised during
        /// creation is thrown from this constructor.
        /// </summary>
        public TDF_DeltaOnResume(TDF_Attribute anAtt) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaOnResume(Standard.Standard_Transient.getCPtr(anAtt)), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Apply() {
          OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_Apply(swigCPtr);
        }

        public override Standard.Standard_Type DynamicType() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_DynamicType(swigCPtr), true);
          return ret;
        }

        /// <summary>
        /// The owning result is built before errors are checked and is returned only when no native
        /// exception is pending.
        /// </summary>
        public static TDF_DeltaOnResume DownCast(Standard.Standard_Transient T) {
          TDF_DeltaOnResume ret = new TDF_DeltaOnResume(OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Standard.Standard_Type TypeOf() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnResume_TypeOf(), true);
          return ret;
        }
    }
}
