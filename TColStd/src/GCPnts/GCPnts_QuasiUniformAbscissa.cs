namespace GCPnts {
    /**
     * Computes the distance between successive points on a Curve according
     * to an average repartition.
     */
    public class GCPnts_QuasiUniformAbscissa : System.IDisposable {
        /// <summary>
        /// Native handle for this algorithm. It is zeroed after Dispose, so any later call passes a
        /// null pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /**
         * Internal function -wrapper for transferring ownership.
         */
        internal GCPnts_QuasiUniformAbscissa(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Holds the owner of a borrowed native object for as long as this proxy lives.
        /// </summary>
        protected object swigParent;
    
        internal GCPnts_QuasiUniformAbscissa(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }
    
        /**
         * Returns the native handle of the given object, or a null handle.
         */
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GCPnts_QuasiUniformAbscissa obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /**
         * Finalizer function to destroy proxy object and underlying unmanaged object.
         */
        ~GCPnts_QuasiUniformAbscissa() {
            Dispose();
        }
    
        /**
         * Destroys proxy object and underlying unmanaged object.
         */
        public virtual void Dispose() {
            // Serialises explicit disposal with the finalizer, so the release below runs at most
            // once.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete, so a repeated Dispose cannot free the same
                        // native object twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_QuasiUniformAbscissa(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs on every call, including after the handle is already zero, so the finalizer
                // is always dropped once disposal has happened.
                global::System.GC.SuppressFinalize(this);
            }
        }
    
        /**
         * Constructs an empty algorithm. An instance created by this constructor
         * must be initialized with the Initialize function.
         */
        public GCPnts_QuasiUniformAbscissa() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_0(), true) {
        }
    
        /**
         * Initializes this framework to compute a distribution of NbPoints points
         * on C at equal curvilinear distance.
         * warning
         * The distribution is obtained using an algorithm that is slightly
         * different than a calculation at equal distance.
         */
        public GCPnts_QuasiUniformAbscissa(ref Adaptor3d.Adaptor3d_Curve C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints), true) {
            // The native constructor ran in the chained this(...) call, so its pending error can
            // only be rethrown here, after ownership is already set.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /// <summary>
        /// U1 and U2 are passed to native code as given. No ordering or range check is made on this
        /// side.
        /// </summary>
        public GCPnts_QuasiUniformAbscissa(ref Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /**
         * Initializes this framework to compute a distribution of NbPoints points
         * on C at equal curvilinear distance.
         * warning
         * The distribution is obtained using an algorithm that is slightly
         * different than a calculation at equal distance.
         */
        public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, int NbPoints) {
            // Initialize works on the native object this proxy already holds. No new native object
            // is allocated, and the handle and ownership flag stay unchanged.
            SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_0(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public void Initialize(ref Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) {
            SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_1(swigCPtr, Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_QuasiUniformAbscissa(ref Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_QuasiUniformAbscissa(ref Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_QuasiUniformAbscissa__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, int NbPoints) {
            SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_2(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(ref Adaptor2d.Adaptor2d_Curve2d C, int NbPoints, double U1, double U2) {
            SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Initialize__SWIG_3(swigCPtr, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), NbPoints, U1, U2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDone() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_IsDone(swigCPtr);
            return ret;
        }
    
        public int NbPoints() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_NbPoints(swigCPtr);
            return ret;
        }
    
        /// <summary>
        /// Index goes to native code without a range check here. NbPoints gives the count to index
        /// against.
        /// </summary>
        public double Parameter(int Index) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_QuasiUniformAbscissa_Parameter(swigCPtr, Index);
            return ret;
        }
    }
}
