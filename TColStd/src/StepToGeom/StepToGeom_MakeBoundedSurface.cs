/*
 * Wraps a native converter from a STEP bounded surface to a geometry bounded surface. Its static
 * Convert forwards the source and target handles to native code and returns the bool result after
 * rethrowing any pending native error. The instance members only create, expose and dispose the
 * native pointer, deleting it only when owned.
 */
namespace StepToGeom {
    public class StepToGeom_MakeBoundedSurface : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected object swigParent;

        internal StepToGeom_MakeBoundedSurface(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeBoundedSurface(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Set only when the wrapper borrows its pointer, holding the owning object so it is
            // not collected first.
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeBoundedSurface obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeBoundedSurface() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // Ownership is cleared before the native delete and the handle is zeroed
                // afterwards, so a second Dispose or the finalizer does nothing.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeBoundedSurface(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_BoundedSurface SS, Geom.Geom_BoundedSurface CS) {
          // SS is the STEP surface and CS the geometry target. A null argument is passed as a zero
          // handle through getCPtr.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedSurface_Convert(Standard.Standard_Transient.getCPtr(SS), Standard.Standard_Transient.getCPtr(CS));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a native converter object that this wrapper owns, so it is deleted on Dispose or
        /// finalization.
        /// </summary>
        public StepToGeom_MakeBoundedSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeBoundedSurface(), true) {
        }
    }
}
