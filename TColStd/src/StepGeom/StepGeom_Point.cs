/*
 * Wraps the native point entity that the Cartesian point wrapper derives from, with no fields of
 * its own. It offers construction, the runtime and static type queries and a downcast from a
 * transient handle, each forwarded to one native call.
 */
namespace StepGeom {
    public class StepGeom_Point : StepGeom_GeometricRepresentationItem {
        /// <summary>
        /// Adopts an existing native pointer; the Cartesian point wrapper passes its pointer and
        /// ownership through here.
        /// </summary>
        internal StepGeom_Point(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates and owns a new native object.
        /// </summary>
        public StepGeom_Point() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Point(), true) {
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Point_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Wraps the native downcast result as owner and rethrows any pending native exception
        /// before returning it.
        /// </summary>
        public static StepGeom_Point DownCast(Standard.Standard_Transient T) {
            StepGeom_Point ret = new StepGeom_Point(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Point_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Point_TypeOf(), true);
            return ret;
        }
    }
}
