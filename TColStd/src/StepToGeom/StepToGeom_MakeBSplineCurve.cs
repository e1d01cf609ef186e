/*
 * Wraps a native converter from a STEP B-spline curve to a geometry B-spline curve. The static
 * Convert forwards both handles to native code and returns its bool after checking for a pending
 * native error. The instance part only creates, exposes and disposes a native pointer according to
 * its ownership flag.
 */
namespace StepToGeom {
    public class StepToGeom_MakeBSplineCurve : global::System.IDisposable {
        protected bool swigCMemOwn;
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected object swigParent;

        internal StepToGeom_MakeBSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepToGeom_MakeBSplineCurve(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            // The parent is stored only when this wrapper borrows its pointer, keeping the owning
            // object reachable for as long as this wrapper is.
            if (!cMemoryOwn)
                swigParent = Parent;
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToGeom_MakeBSplineCurve obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepToGeom_MakeBSplineCurve() {
            Dispose();
        }

        public virtual void Dispose() {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // Clearing the flag before the native delete, and zeroing the handle after it,
                    // makes any repeated Dispose call, including the finalizer's, a no-op.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_StepToGeom_MakeBSplineCurve(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

        public static bool Convert(StepGeom.StepGeom_BSplineCurve SC, Geom.Geom_BSplineCurve CC) {
          // SC is the STEP source and CC the geometry target. Both go to native code as handles,
          // with null sent as a zero handle.
          bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToGeom_MakeBSplineCurve_Convert(Standard.Standard_Transient.getCPtr(SC), Standard.Standard_Transient.getCPtr(CC));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public StepToGeom_MakeBSplineCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToGeom_MakeBSplineCurve(), true) {
        }
    }
}
