/*
 * Wraps a native converter from a STEP bounded curve to a geometry bounded curve. The static
 * Convert does all the conversion and returns a bool after rethrowing any pending native error.
 * The instance members only manage a native pointer, deleting it on Dispose or finalization when
 * the wrapper owns it.
 */
namespace StepToGeom {
    public class StepToGeom_MakeBoundedCurve : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected object swigParent;

        internal StepToGeom_MakeBoundedCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeBoundedCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // Kept only for non-owning wrappers, so the object that owns the native memory is not
            // collected while this wrapper uses it.
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeBoundedCurve obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeBoundedCurve() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // The lock serialises disposal. Delete happens at most once, because ownership is
                // cleared first and the handle is set to zero after it.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeBoundedCurve(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_BoundedCurve SC, Geom.Geom_BoundedCurve CC) {
          // If native code records an error during the conversion, it is rethrown as a managed
          // exception instead of returning ret.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve_Convert(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(CC));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public StepToGeom_MakeBoundedCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeBoundedCurve(), true) {
        }
    }
}
