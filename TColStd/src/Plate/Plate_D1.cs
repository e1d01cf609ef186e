/*
 * Wraps a native object built from two gp_XYZ vectors, du and dv, which DU and DV read back. Each
 * constructor checks SWIGPendingException after its native call, so a native error becomes a
 * managed exception. Every wrapper the constructors and MakeCopy produce owns its native pointer.
 * CRef lets a caller keep a shared wrapper or take a MakeCopy result.
 */
namespace Plate {
    public class Plate_D1 : System.IDisposable {
        
        public struct CRef {
            public Plate_D1 Ptr;
            
            public CRef(Plate_D1 ptr) {
                Ptr = ptr;
            }
            
            public Plate_D1 AsReference() {
                
                return Ptr;
            }
            
            public Plate_D1 AsCopy() {
                
                return Ptr.MakeCopy();
            }
        }
        
        /// <summary>
        /// The HandleRef keeps this wrapper alive during any native call that receives it.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Assigned only by the non-owning internal constructor, so that the owner of the borrowed
        /// memory stays reachable.
        /// </summary>
        protected object swigParent;
        
        internal Plate_D1(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        internal Plate_D1(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if ((cMemoryOwn == false)) {
                swigParent = Parent;
            }
        }
        
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Plate_D1 obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only when Dispose was skipped, since Dispose suppresses finalization.
        /// </summary>
        ~Plate_D1() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if ((swigCPtr.Handle != System.IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        // Clearing ownership before the delete call, and zeroing the handle
                        // afterwards, makes repeated Dispose calls harmless.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D1(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// The new native object is owned by this wrapper.
        /// </summary>
        public Plate_D1(gp.gp_XYZ du, gp.gp_XYZ dv) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D1__SWIG_0(gp.gp_XYZ.getCPtr(du), gp.gp_XYZ.getCPtr(dv)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// getCPtr turns a null arg0 into a zero handle rather than throwing, and a resulting
        /// native error is rethrown below.
        /// </summary>
        public Plate_D1(Plate_D1 arg0) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D1__SWIG_1(Plate_D1.getCPtr(arg0)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public gp.gp_XYZ DU() {
            // Each call returns a new owning gp_XYZ wrapper, so disposing it frees only the
            // returned pointer and leaves this object alone; DV works the same way.
            gp.gp_XYZ ret = new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.Plate_D1_DU(swigCPtr), true);
            return ret;
        }
        
        public gp.gp_XYZ DV() {
            gp.gp_XYZ ret = new gp.gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.Plate_D1_DV(swigCPtr), true);
            return ret;
        }
        
        public Plate_D1 MakeCopy() {
            // The result owns its own native pointer.
            Plate_D1 ret = new Plate_D1(SWIG.OCCwrapCSharpPINVOKE.Plate_D1_MakeCopy(swigCPtr), true);
            return ret;
        }
    }
}
