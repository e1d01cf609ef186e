/*
 * Wraps a native converter from a STEP axis1 placement to a geometry axis placement. The work is
 * done by the static Convert, which needs no instance. The instance side only manages a native
 * pointer, its ownership flag and an optional parent reference, through the constructors, getCPtr
 * and Dispose.
 */
namespace StepToGeom {
    public class StepToGeom_MakeAxis1Placement : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Set only for wrappers that do not own their pointer. It keeps the parent object
        /// reachable while the borrowed pointer is in use.
        /// </summary>
        protected object swigParent;

        internal StepToGeom_MakeAxis1Placement(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeAxis1Placement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeAxis1Placement obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeAxis1Placement() {
            Dispose();
        }

        public virtual void Dispose() {
            // Under the lock, delete runs only when this wrapper owns the native object. The
            // handle is then zeroed, so repeated calls and the finalizer do nothing more.
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeAxis1Placement(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_Axis1Placement SA, Geom.Geom_Axis1Placement CA) {
          // Both arguments reach native code as handles, with a null one sent as a zero handle.
          // The bool result is returned only if no native error is pending.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxis1Placement_Convert(Standard.Standard_Transient.getCPtr(SA), Standard.Standard_Transient.getCPtr(CA));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a native object and takes ownership of it, so Dispose or the finalizer deletes
        /// it.
        /// </summary>
        public StepToGeom_MakeAxis1Placement() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeAxis1Placement(), true) {
        }
    }
}
