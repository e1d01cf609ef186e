/*
 * Wraps a native protection object that is read and written as four OSD_SingleProtection values,
 * for system, user, group and world. Every getter and setter forwards to SWIG.OCCwrapCSharpPINVOKE
 * and passes each enum value as an int. swigCMemOwn, set at construction, decides whether this
 * wrapper deletes the native object. The public constructors and MakeCopy always take ownership,
 * while the internal constructors can wrap borrowed pointers. Dispose, called directly or from the
 * finalizer, releases the native object at most once and then leaves a zero handle.
 */
namespace OSD {
    public class OSD_Protection : System.IDisposable {
        
        /// <summary>
        /// Holds a wrapper that may borrow native memory: AsReference hands back that same wrapper,
        /// so changes made through it reach the shared native object, while AsCopy goes through
        /// MakeCopy for a wrapper that owns its own object.
        /// </summary>
        public struct CRef {
            public OSD_Protection Ptr;
            
            public CRef(OSD_Protection ptr) {
                Ptr = ptr;
            }
            
            public OSD_Protection AsReference() {
                
                return Ptr;
            }
            
            public OSD_Protection AsCopy() {
                
                return Ptr.MakeCopy();
            }
        }
        
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be collected
        /// while a P/Invoke call that receives the handle is still running.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        /// <summary>
        /// True when Dispose must delete the native object; false for borrowed pointers.
        /// </summary>
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Set only for non-owning wrappers, so that the object owning the underlying memory stays
        /// reachable, and unfinalized, while this wrapper is in use.
        /// </summary>
        protected object swigParent;
        
        internal OSD_Protection(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// Parent is ignored when cMemoryOwn is true, because an owning wrapper depends on no other
        /// object.
        /// </summary>
        internal OSD_Protection(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if ((cMemoryOwn == false)) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// A null obj maps to a zero handle instead of throwing, so a null argument reaches the
        /// native side as a null pointer.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(OSD_Protection obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~OSD_Protection() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock (this) {
                if ((swigCPtr.Handle != System.IntPtr.Zero)) {
                    // The flag is cleared before the delete call, so no later path can delete the
                    // same native object a second time.
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Protection(swigCPtr);
                    }
                    // The handle is zeroed for borrowed pointers too, which turns any later
                    // Dispose into a no-op.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Both public constructors take ownership of the native object they create.
        /// </summary>
        public OSD_Protection() : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Protection__SWIG_0(), true) {
        }
        
        public OSD_Protection(OSD_SingleProtection System, OSD_SingleProtection User, OSD_SingleProtection Group, OSD_SingleProtection World) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Protection__SWIG_1(((int)(System)), ((int)(User)), ((int)(Group)), ((int)(World))), true) {
        }
        
        /// <summary>
        /// The four arguments go by reference to the native call, so one call can hand back all
        /// four values.
        /// </summary>
        public void Values(ref OSD_SingleProtection System, ref OSD_SingleProtection User, ref OSD_SingleProtection Group, ref OSD_SingleProtection World) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_Values(swigCPtr, ref System, ref User, ref Group, ref World);
        }
        
        /// <summary>
        /// Each enum is cast to int with no range check, so an undefined enum value is passed on
        /// unchanged.
        /// </summary>
        public void SetValues(OSD_SingleProtection System, OSD_SingleProtection User, OSD_SingleProtection Group, OSD_SingleProtection World) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_SetValues(swigCPtr, ((int)(System)), ((int)(User)), ((int)(Group)), ((int)(World)));
        }
        
        public void SetSystem(OSD_SingleProtection priv) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_SetSystem(swigCPtr, ((int)(priv)));
        }
        
        public void SetUser(OSD_SingleProtection priv) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_SetUser(swigCPtr, ((int)(priv)));
        }
        
        public void SetGroup(OSD_SingleProtection priv) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_SetGroup(swigCPtr, ((int)(priv)));
        }
        
        public void SetWorld(OSD_SingleProtection priv) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_SetWorld(swigCPtr, ((int)(priv)));
        }
        
        /// <summary>
        /// The cast from the native int is not validated by C#, so an integer that matches no
        /// member still comes back as an OSD_SingleProtection; User, Group and World work the same
        /// way.
        /// </summary>
        public OSD_SingleProtection GetSystem() {
            OSD_SingleProtection ret = ((OSD_SingleProtection)(SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_GetSystem(swigCPtr)));
            return ret;
        }
        
        public OSD_SingleProtection User() {
            OSD_SingleProtection ret = ((OSD_SingleProtection)(SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_User(swigCPtr)));
            return ret;
        }
        
        public OSD_SingleProtection Group() {
            OSD_SingleProtection ret = ((OSD_SingleProtection)(SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_Group(swigCPtr)));
            return ret;
        }
        
        public OSD_SingleProtection World() {
            OSD_SingleProtection ret = ((OSD_SingleProtection)(SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_World(swigCPtr)));
            return ret;
        }
        
        /// <summary>
        /// aProt is passed by reference so the native call can update it using aRight, and Sub
        /// follows the same pattern.
        /// </summary>
        public void Add(ref OSD_SingleProtection aProt, OSD_SingleProtection aRight) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_Add(swigCPtr, ref aProt, ((int)(aRight)));
        }
        
        public void Sub(ref OSD_SingleProtection aProt, OSD_SingleProtection aRight) {
            SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_Sub(swigCPtr, ref aProt, ((int)(aRight)));
        }
        
        /// <summary>
        /// The result owns its native pointer and deletes it on Dispose, and this wrapper's
        /// ownership stays as it was.
        /// </summary>
        public OSD_Protection MakeCopy() {
            OSD_Protection ret = new OSD_Protection(SWIG.OCCwrapCSharpPINVOKE.OSD_Protection_MakeCopy(swigCPtr), true);
            return ret;
        }
    }
}
