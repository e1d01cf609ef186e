/*
 * Wraps a native attribute-delta object for a forgotten attribute. Apply, DynamicType, DownCast
 * and TypeOf each forward to a matching OCCwrapCSharpPINVOKE entry point. Objects made by the
 * public constructor, DownCast, DynamicType or TypeOf are created with ownership of the native
 * memory they point to.
 */
namespace TDF {
    using System;
    using SWIG;

    public class TDF_DeltaOnForget : TDF_AttributeDelta {
        internal TDF_DeltaOnForget(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
          this.checkTransientInheritance();
        }

        /// <summary>
        /// The attribute reaches native code through its Standard_Transient handle. Any native
        /// error is rethrown here after the pointer is already stored.
        /// </summary>
        public TDF_DeltaOnForget(TDF_Attribute anAtt) : this(OCCwrapCSharpPINVOKE.new_TDF_DeltaOnForget(Standard.Standard_Transient.getCPtr(anAtt)), true) {
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void Apply() {
          OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_Apply(swigCPtr);
        }

        /// <summary>
        /// Each call makes a fresh owning Standard_Type wrapper, so two calls give two distinct C#
        /// objects.
        /// </summary>
        public override Standard.Standard_Type DynamicType() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_DynamicType(swigCPtr), true);
          return ret;
        }

        public static TDF_DeltaOnForget DownCast(Standard.Standard_Transient T) {
          TDF_DeltaOnForget ret = new TDF_DeltaOnForget(OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Standard.Standard_Type TypeOf() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnForget_TypeOf(), true);
          return ret;
        }
    }
}
