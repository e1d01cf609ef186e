/*
 * Wraps a native converter from a STEP 3D axis2 placement to a geometry axis2 placement. The
 * static Convert does the conversion and needs no instance. Instances only carry a native pointer,
 * an ownership flag and, when borrowed, a parent reference. That pointer is released through
 * Dispose or the finalizer.
 */
namespace StepToGeom {
    public class StepToGeom_MakeAxis2Placement : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Filled only when cMemoryOwn is false, holding the owner of the borrowed native pointer
        /// so it stays reachable.
        /// </summary>
        protected object swigParent;

        internal StepToGeom_MakeAxis2Placement(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeAxis2Placement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        /// <summary>
        /// Returns a zero handle for a null wrapper, so a missing object can still be passed to
        /// native calls.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeAxis2Placement obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeAxis2Placement() {
            Dispose();
        }

        public virtual void Dispose() {
            // swigCMemOwn is cleared before delete and the handle is zeroed after it, so a later
            // Dispose or the finalizer cannot delete the same native object twice.
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeAxis2Placement(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_Axis2Placement3d SA, Geom.Geom_Axis2Placement CA) {
          // Passes the STEP placement and the target geometry object to native code. If a native
          // error was recorded, it is rethrown before the bool is returned.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis2Placement_Convert(Standard.Standard_Transient.getCPtr(SA), Standard.Standard_Transient.getCPtr(CA));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public StepToGeom_MakeAxis2Placement() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeAxis2Placement(), true) {
        }
    }
}
