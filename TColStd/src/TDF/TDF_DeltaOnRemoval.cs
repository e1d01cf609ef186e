/*
 * Wraps a native attribute-delta object for a removed attribute. It has no public constructor and
 * does not override Apply, so Apply calls resolve to the base class. Its own members only report
 * type information and cast a Standard_Transient into this wrapper through DownCast.
 */
namespace TDF {
    using System;
    using SWIG;

    public class TDF_DeltaOnRemoval : TDF_AttributeDelta {
        internal TDF_DeltaOnRemoval(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
          this.checkTransientInheritance();
        }

        public override Standard.Standard_Type DynamicType() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_DynamicType(swigCPtr), true);
          return ret;
        }

        /// <summary>
        /// Native code performs the cast on T's handle. The result is wrapped as owning, and any
        /// pending native error is thrown before it is returned.
        /// </summary>
        public static TDF_DeltaOnRemoval DownCast(Standard.Standard_Transient T) {
          TDF_DeltaOnRemoval ret = new TDF_DeltaOnRemoval(OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Standard.Standard_Type TypeOf() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnRemoval_TypeOf(), true);
          return ret;
        }
    }
}
