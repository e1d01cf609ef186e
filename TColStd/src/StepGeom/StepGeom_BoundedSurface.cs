/*
 * Wraps a native bounded-surface entity, the base under the B-spline surface wrapper, adding no
 * data to its own surface base. It offers a constructor, the instance type query, a static type
 * and a downcast from a transient handle, each a single native call.
 */
namespace StepGeom {
    public class StepGeom_BoundedSurface : StepGeom_Surface {
        /// <summary>
        /// Adopts an existing native pointer; derived wrappers chain through this constructor to
        /// pass pointer and ownership upward.
        /// </summary>
        internal StepGeom_BoundedSurface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Allocates a native object and wraps it with ownership set to true.
        /// </summary>
        public StepGeom_BoundedSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BoundedSurface(), true) {
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Always returns a new wrapper around the native downcast result and rethrows any pending
        /// native exception first.
        /// </summary>
        public static StepGeom_BoundedSurface DownCast(Standard.Standard_Transient T) {
            StepGeom_BoundedSurface ret = new StepGeom_BoundedSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BoundedSurface_TypeOf(), true);
            return ret;
        }
    }
}
