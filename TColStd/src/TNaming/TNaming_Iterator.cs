/*
 * Wraps a native iterator over the old/new shape pairs recorded for a named shape or label,
 * reached through P/Invoke calls. Each public constructor creates the native iterator and owns it,
 * then rethrows any error the native side left pending. Callers loop while More() is true, read
 * the current pair and its evolution, and call Next() to advance. Dispose frees the native object
 * once under a lock, and the finalizer calls Dispose.
 */
namespace TNaming {
    using System;
    using System.Runtime.InteropServices;
    
    public class TNaming_Iterator : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the managed parent stays reachable as long as this
        /// wrapper uses its native memory.
        /// </summary>
        protected object swigParent;
        
        internal TNaming_Iterator(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        internal TNaming_Iterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// a managed null.
        /// </summary>
        internal static HandleRef getCPtr(TNaming_Iterator obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~TNaming_Iterator() {
            Dispose();
        }
        
        public virtual void Dispose() {
            bool isTaken_ = false; TNaming_Iterator __conditionalAquireTarget__ = this;
            try { 
                // The lock serializes concurrent Dispose calls; clearing swigCMemOwn before the
                // delete keeps a second call from freeing the native object twice.
                System.Threading.Monitor.Enter(__conditionalAquireTarget__, ref isTaken_);
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TNaming_Iterator(swigCPtr);
                    }
                    // After this, any later Dispose is a no-op and member calls pass a zero
                    // handle.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            } finally { if (isTaken_) System.Threading.Monitor.Exit(__conditionalAquireTarget__);}
        }
        
        public TNaming_Iterator(global::TNaming.TNaming_NamedShape anAtt) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_0(Standard.Standard_Transient.getCPtr(anAtt)), true) {
            // The native constructor records failures instead of throwing, so this check turns
            // them into a managed exception.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public TNaming_Iterator(TDF.TDF_Label aLabel) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_1(TDF.TDF_Label.getCPtr(aLabel)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// aTrans is passed unchanged to the native constructor.
        /// </summary>
        public TNaming_Iterator(TDF.TDF_Label aLabel,  int aTrans) : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Iterator__SWIG_2(TDF.TDF_Label.getCPtr(aLabel), aTrans), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool More() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_More(swigCPtr);
          return ret;
        }
        
        public void Next() {
            SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_Next(swigCPtr);
        }
        
        public TopoDS.TopoDS_Shape OldShape() {
            // Each call wraps a freshly returned native shape with ownership, so the caller's
            // TopoDS_Shape frees it on disposal.
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_OldShape(swigCPtr), true);
            return ret;
        }
        
        public TopoDS.TopoDS_Shape NewShape() {
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_NewShape(swigCPtr), true);
            return ret;
        }
        
        public bool IsModification() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_IsModification(swigCPtr);
          return ret;
        }
        
        public TNaming_Evolution Evolution() {
          // The native integer is cast to the enum without a range check.
          TNaming_Evolution ret = (TNaming_Evolution)SWIG.OCCwrapCSharpPINVOKE.TNaming_Iterator_Evolution(swigCPtr);
          return ret;
        }
        
    }
}
