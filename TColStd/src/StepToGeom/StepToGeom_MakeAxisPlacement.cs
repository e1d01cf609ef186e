/*
 * Wraps a native converter from a STEP 2D axis2 placement to a 2D geometry axis placement. Its
 * static Convert carries the conversion and needs no instance. The instance members only manage
 * the native pointer: they create it, hand it out through getCPtr, and delete it in Dispose when
 * owned.
 */
namespace StepToGeom {
    public class StepToGeom_MakeAxisPlacement : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected object swigParent;

        internal StepToGeom_MakeAxisPlacement(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeAxisPlacement(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A parent reference is kept only for non-owning wrappers, so the object that owns the
            // native memory outlives this one.
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeAxisPlacement obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeAxisPlacement() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // Only an owning wrapper deletes the native object. Either way the handle is reset
                // to zero, and finalization is suppressed so the finalizer does not repeat the
                // work.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeAxisPlacement(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_Axis2Placement2d SA, Geom2d.Geom2d_AxisPlacement CA) {
          // Null arguments reach native code as zero handles through getCPtr. Native errors are
          // turned into a managed exception here rather than returned as false.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeAxisPlacement_Convert(Standard.Standard_Transient.getCPtr(SA), Standard.Standard_Transient.getCPtr(CA));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public StepToGeom_MakeAxisPlacement() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeAxisPlacement(), true) {
        }
    }
}
