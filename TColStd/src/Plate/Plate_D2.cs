/*
 * Wraps a native object built from three gp_XYZ vectors, duu, duv and dvv, and offers no way to
 * read them back. Only construction, copying and disposal are available. Both constructors rethrow
 * any pending native exception, and they and MakeCopy all produce wrappers that own their native
 * pointer, which Dispose deletes at most once.
 */
namespace Plate {
    public class Plate_D2 : System.IDisposable {
        
        /// <summary>
        /// AsReference shares the wrapper, while AsCopy returns an independent owning wrapper from
        /// MakeCopy.
        /// </summary>
        public struct CRef {
            public Plate_D2 Ptr;
            
            public CRef(Plate_D2 ptr) {
                Ptr = ptr;
            }
            
            public Plate_D2 AsReference() {
                
                return Ptr;
            }
            
            public Plate_D2 AsCopy() {
                
                return Ptr.MakeCopy();
            }
        }
        
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        protected bool swigCMemOwn;
        
        protected object swigParent;
        
        internal Plate_D2(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Parent is kept only for non-owning wrappers.
        /// </summary>
        internal Plate_D2(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if ((cMemoryOwn == false)) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// A null obj yields a zero handle, so the copy constructor passes null on to the native
        /// call.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Plate_D2 obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }
        
        ~Plate_D2() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if ((swigCPtr.Handle != System.IntPtr.Zero)) {
                    // Only owned objects are deleted, and the handle is zeroed either way so that
                    // later calls do nothing.
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D2(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Takes ownership of the new native object.
        /// </summary>
        public Plate_D2(gp.gp_XYZ duu, gp.gp_XYZ duv, gp.gp_XYZ dvv) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D2__SWIG_0(gp.gp_XYZ.getCPtr(duu), gp.gp_XYZ.getCPtr(duv), gp.gp_XYZ.getCPtr(dvv)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// A native error raised while copying arg0 is rethrown below, after the wrapper has been
        /// built.
        /// </summary>
        public Plate_D2(Plate_D2 arg0) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D2__SWIG_1(Plate_D2.getCPtr(arg0)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Plate_D2 MakeCopy() {
            // Wraps the copy with ownership, so disposing it deletes only that pointer.
            Plate_D2 ret = new Plate_D2(SWIG.OCCwrapCSharpPINVOKE.Plate_D2_MakeCopy(swigCPtr), true);
            return ret;
        }
    }
}
