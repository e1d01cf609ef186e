/*
 * Wraps a native converter from a STEP bounded curve to a 2D geometry bounded curve. The static
 * Convert hands both handles to native code and returns the bool result once no native error is
 * pending. Instances only hold a native pointer, an ownership flag and, when borrowed, a parent
 * reference, and they release the pointer through Dispose.
 */
namespace StepToGeom {
    public class StepToGeom_MakeBoundedCurve2d : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected object swigParent;

        internal StepToGeom_MakeBoundedCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeBoundedCurve2d(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A parent is remembered only when this wrapper does not own its pointer, so the owner
            // stays alive alongside it.
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeBoundedCurve2d obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeBoundedCurve2d() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                // An owned native object is deleted once. Then the handle is zeroed, so later
                // calls and the finalizer skip the delete.
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeBoundedCurve2d(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_BoundedCurve SC, Geom2d.Geom2d_BoundedCurve CC) {
          // The source is a 3D STEP bounded curve type, while the target is a 2D geometry curve.
          // Null arguments are sent as zero handles.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBoundedCurve2d_Convert(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(CC));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public StepToGeom_MakeBoundedCurve2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeBoundedCurve2d(), true) {
        }
    }
}
