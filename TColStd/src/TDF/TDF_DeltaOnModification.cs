/*
 * Wraps a native attribute-delta object for a modified attribute. Unlike the addition, forget and
 * resume deltas, it has no public constructor. C# code gets instances only through the internal
 * pointer constructor or through DownCast, whose result owns its native object.
 */
namespace TDF {
    using System;
    using SWIG;

    public class TDF_DeltaOnModification : TDF_AttributeDelta {
        internal TDF_DeltaOnModification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
          this.checkTransientInheritance();
        }

        /// <summary>
        /// Apply passes only this wrapper's native pointer and returns nothing. Any effect happens
        /// on the native side.
        /// </summary>
        public override void Apply() {
          OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_Apply(swigCPtr);
        }

        public override Standard.Standard_Type DynamicType() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_DynamicType(swigCPtr), true);
          return ret;
        }

        public static TDF_DeltaOnModification DownCast(Standard.Standard_Transient T) {
          TDF_DeltaOnModification ret = new TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Static, so the type descriptor can be read without any instance. The returned wrapper
        /// owns its native object.
        /// </summary>
        public static Standard.Standard_Type TypeOf() {
          Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_DeltaOnModification_TypeOf(), true);
          return ret;
        }
    }
}
