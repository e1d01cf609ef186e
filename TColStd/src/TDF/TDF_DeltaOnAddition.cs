/*
 * Wraps a native attribute-delta object for an added attribute, forwarding each call through
 * OCCwrapCSharpPINVOKE on the stored native pointer. The public constructor hands native code the
 * attribute's Standard_Transient handle. That wrapper owns its native object, and so do the
 * wrappers built by DownCast, DynamicType and TypeOf.
 */
namespace TDF {
    using System;
    using SWIG;

    public class TDF_DeltaOnAddition : TDF_AttributeDelta {
        internal TDF_DeltaOnAddition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
          this.checkTransientInheritance();
        }

        /// <summary>
        /// The this(...) chain stores the native pointer first. Only then is the pending-exception
        /// flag checked, so a native failure surfaces as a C# exception thrown from this
        /// constructor.
        /// </summary>
        public TDF_DeltaOnAddition(TDF_Attribute anAtt) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaOnAddition(Standard.Standard_Transient.getCPtr(anAtt)), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Apply() {
          OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_Apply(swigCPtr);
        }

        public override Standard.Standard_Type DynamicType() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_DynamicType(swigCPtr), true);
          return ret;
        }

        /// <summary>
        /// The owning wrapper is built before the pending check, so on a native error it is never
        /// returned to the caller.
        /// </summary>
        public static TDF_DeltaOnAddition DownCast(Standard.Standard_Transient T) {
          TDF_DeltaOnAddition ret = new TDF_DeltaOnAddition(OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Standard.Standard_Type TypeOf() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnAddition_TypeOf(), true);
          return ret;
        }
    }
}
