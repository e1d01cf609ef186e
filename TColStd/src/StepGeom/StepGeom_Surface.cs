/*
 * Wraps the native surface entity at the root of the surface wrappers shown here, below the
 * bounded and B-spline surfaces, with no fields of its own. Its members create a native object,
 * give its runtime and static types and downcast a generic transient handle, each through a single
 * native call.
 */
namespace StepGeom {
    public class StepGeom_Surface : StepGeom_GeometricRepresentationItem {
        /// <summary>
        /// Adopts an existing native pointer; derived surface wrappers pass their pointer and
        /// ownership upward through this constructor.
        /// </summary>
        internal StepGeom_Surface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Allocates a native object and wraps it with ownership set to true.
        /// </summary>
        public StepGeom_Surface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Surface(), true) {
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Always returns a new wrapper built as owner from the native downcast result, after
        /// rethrowing any pending native exception.
        /// </summary>
        public static StepGeom_Surface DownCast(Standard.Standard_Transient T) {
            StepGeom_Surface ret = new StepGeom_Surface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Surface_TypeOf(), true);
            return ret;
        }
    }
}
