/*
 * Wraps a native boundary-curve entity that adds no fields of its own to the composite curve on a
 * surface it derives from. Besides construction it offers only type queries: the runtime type of
 * an instance, a static type for the class and a downcast from a generic transient handle, each
 * forwarded to a native call.
 */
namespace StepGeom {
    public class StepGeom_BoundaryCurve : StepGeom_CompositeCurveOnSurface {
        /// <summary>
        /// Adopts an existing native pointer, with cMemoryOwn deciding ownership.
        /// </summary>
        internal StepGeom_BoundaryCurve(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        public StepGeom_BoundaryCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundaryCurve(), true) {
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Wraps the downcast result with ownership set to true and rethrows a pending native
        /// exception if there is one.
        /// </summary>
        public static StepGeom_BoundaryCurve DownCast(Standard.Standard_Transient T) {
            StepGeom_BoundaryCurve ret = new StepGeom_BoundaryCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundaryCurve_TypeOf(), true);
            return ret;
        }
    }
}
