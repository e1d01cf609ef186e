/*
 * Prs3d_Root wraps a native object through a raw pointer and an ownership flag, freeing that
 * object on Dispose or finalization only when it owns it. CurrentGroup and NewGroup are static
 * calls that hand a presentation's native pointer across and wrap the returned group as an owned
 * Graphic3d_Group. Any native exception recorded during a call is rethrown before the result is
 * returned.
 */
namespace Prs3d
{
    using System;
    using System.Runtime.InteropServices;
    using SWIG;
    
    public class Prs3d_Root : IDisposable {
        /// <summary>
        /// Native pointer; HandleRef keeps this wrapper alive while a native call runs.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object; cleared once it has been deleted.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owning object for a borrowed pointer, so that owner is not collected while
        /// this wrapper still uses its memory.
        /// </summary>
        protected object swigParent;
        
        internal Prs3d_Root(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal Prs3d_Root(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (cMemoryOwn == false) {
                swigParent = Parent;
            }
        }
        
        internal static HandleRef getCPtr(Prs3d_Root obj) {
            // A null wrapper becomes a zero pointer on the native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Prs3d_Root() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock(this) {
                // After the first Dispose the handle is zero, so later calls, including the
                // finalizer's, delete nothing.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before deleting so the object is never deleted
                        // twice.
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Prs3d_Root(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        public static Graphic3d.Graphic3d_Group CurrentGroup(Prs3d_Presentation Prs3d) {
            // The group wrapper is marked as owning its native result.
            Graphic3d.Graphic3d_Group ret = new Graphic3d.Graphic3d_Group(OCCwrapCSharpPINVOKE.Prs3d_Root_CurrentGroup(Standard.Standard_Transient.getCPtr(Prs3d)), true);
            // Rethrows an exception the native call recorded instead of returning a wrapper for a
            // failed call.
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static Graphic3d.Graphic3d_Group NewGroup(Prs3d_Presentation Prs3d) {
            Graphic3d.Graphic3d_Group ret = new Graphic3d.Graphic3d_Group(OCCwrapCSharpPINVOKE.Prs3d_Root_NewGroup(Standard.Standard_Transient.getCPtr(Prs3d)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Creates a fresh native object that this wrapper owns.
        /// </summary>
        public Prs3d_Root() : this(OCCwrapCSharpPINVOKE.new_Prs3d_Root(), true) {
        }
        
    }

}
