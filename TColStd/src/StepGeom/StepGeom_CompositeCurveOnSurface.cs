/*
 * Wraps a native composite-curve-on-surface entity, adding no fields to the composite curve base
 * and serving as the base of the boundary-curve wrapper. Its members create a native object,
 * report runtime and static type, and downcast a generic transient handle, each through one native
 * call.
 */
namespace StepGeom {
    public class StepGeom_CompositeCurveOnSurface : StepGeom_CompositeCurve {
        /// <summary>
        /// Adopts an existing native pointer; the boundary-curve wrapper chains through here.
        /// </summary>
        internal StepGeom_CompositeCurveOnSurface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Allocates a native object and wraps it as owner.
        /// </summary>
        public StepGeom_CompositeCurveOnSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CompositeCurveOnSurface(), true) {
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Always builds a wrapper with ownership set to true from the native downcast result and
        /// rethrows any pending native exception.
        /// </summary>
        public static StepGeom_CompositeCurveOnSurface DownCast(Standard.Standard_Transient T) {
            StepGeom_CompositeCurveOnSurface ret = new StepGeom_CompositeCurveOnSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CompositeCurveOnSurface_TypeOf(), true);
            return ret;
        }
    }
}
