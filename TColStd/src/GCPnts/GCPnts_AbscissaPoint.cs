namespace GCPnts {
    /**
     * Defines a framework to compute any point on a C3D.
     * This point is defined on its curvilinear abscissa,
     * measured from a given location U0.
     * The point can be found from a lower or greater parameter than U0
     * according to the fact that the given Abscissa is positive or negative.
     */
    public class GCPnts_AbscissaPoint : System.IDisposable {
        /// <summary>
        /// Native handle wrapped in a HandleRef so this proxy stays reachable while a native call
        /// is using the handle. It becomes a zero handle once disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Dispose frees the native object only while this is true. When it is false, the memory
        /// belongs to another owner and is never deleted here.
        /// </summary>
        protected bool swigCMemOwn;
        /**
         * Internal function -wrapper for transferring ownership.
         */
        internal GCPnts_AbscissaPoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        /// <summary>
        /// Keeps the owner of a borrowed native object reachable, so the owner cannot be collected
        /// and free memory this proxy still points into.
        /// </summary>
        protected object swigParent;
    
        internal GCPnts_AbscissaPoint(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            // A parent is stored only for borrowed pointers. An owning proxy frees its own memory
            // and needs no keeper.
            if (!cMemoryOwn) {
                this.swigParent = Parent;
            }
        }
    
        /**
         * Returns the native handle of the given object, or a null handle.
         */
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GCPnts_AbscissaPoint obj) {
            // A null proxy maps to a zero handle instead of throwing, so a null curve reaches the
            // native call as a null pointer.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
    
        /**
         * Finalizer function to destroy proxy object and underlying unmanaged object.
         */
        ~GCPnts_AbscissaPoint() {
            // The finalizer shares Dispose, and its lock, with explicit disposal, so both paths
            // release the native object the same way.
            Dispose();
        }
    
        /**
         * Destroys proxy object and underlying unmanaged object.
         */
        public virtual void Dispose() {
            // The lock serialises an explicit Dispose with the finalizer thread, so the check and
            // the release below happen as one step.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete, so a second Dispose from the
                        // caller or the finalizer never frees the same native object twice.
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_AbscissaPoint(swigCPtr);
                    }
                    // Zeroing the handle makes every later Dispose skip to SuppressFinalize.
                    // Borrowed handles are zeroed as well, without a delete.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // This runs even when the handle was already zero, so a disposed proxy never costs
                // a finalizer pass.
                global::System.GC.SuppressFinalize(this);
            }
        }
    
        /**
         * Length - returns the length of the curve C, by calculation.
         */
        public static double Length(ref Adaptor3d.Adaptor3d_Curve C) {
            // C is passed by ref, but only its handle is read, and C is never reassigned in this
            // method.
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_0(Adaptor3d.Adaptor3d_Curve.getCPtr(C));
            // An error raised in native code is held by the interop layer and rethrown here as a
            // managed exception. When that happens the computed value is never returned.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor2d.Adaptor2d_Curve2d C) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_1(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor3d.Adaptor3d_Curve C, double Tol) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Tol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor2d.Adaptor2d_Curve2d C, double Tol) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_3(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Tol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor3d.Adaptor3d_Curve C, double U1, double U2) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_4(Adaptor3d.Adaptor3d_Curve.getCPtr(C), U1, U2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor2d.Adaptor2d_Curve2d C, double U1, double U2) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_5(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), U1, U2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor3d.Adaptor3d_Curve C, double U1, double U2, double Tol) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_6(Adaptor3d.Adaptor3d_Curve.getCPtr(C), U1, U2, Tol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public static double Length(ref Adaptor2d.Adaptor2d_Curve2d C, double U1, double U2, double Tol) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Length__SWIG_7(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), U1, U2, Tol);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    
        public GCPnts_AbscissaPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_0(), true) {
        }
    
        /**
         * Contructs a framework for computing a point on the C3D C.
         * The point will be defined by its curvilinear Abscissa from U0.
         * If Abscissa is positive the point is found for parameter greater than U0.
         * If Abscissa is negative the point is found for parameter lower than U0.
         */
        public GCPnts_AbscissaPoint(ref Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0), true) {
            // The native constructor runs in the chained this(...) call, so a pending native error
            // can only be rethrown from the body. By then the proxy already owns the native
            // pointer.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /**
         * GCPnts_AbscissaPoint(const Standard_Real Tol, C, Abscissa, U0)
         * Computes the point.
         * Warning: the code is OPTIMIZED when processing discretization
         * points on 3d polylines in order to improve computation
         * performances.
         * In such case, the reference to the GCPnts::AbscissaPoint instantiated
         * has to be thrown away afterwards.
         * If you don't want to reinitialize, you should not process
         * discretization with polylines.
         */
        public GCPnts_AbscissaPoint(double Tol, ref Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_2(Tol, Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(double Tol, ref Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_3(Tol, Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(ref Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_4(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(ref Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0, double Ui) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_5(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0, Ui), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(ref Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0, double Ui) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_6(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0, Ui), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(ref Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U0, double Ui, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_7(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U0, Ui, Tol), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        public GCPnts_AbscissaPoint(ref Adaptor2d.Adaptor2d_Curve2d C, double Abscissa, double U0, double Ui, double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_AbscissaPoint__SWIG_8(Adaptor2d.Adaptor2d_Curve2d.getCPtr(C), Abscissa, U0, Ui, Tol), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    
        /**
         * Returns True if the computation was successful,
         * otherwise returns False.
         */
        public bool IsDone() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_IsDone(swigCPtr);
            return ret;
        }

        public double Parameter() {
            // This class exposes no re-initialisation, so the value read here always comes from
            // the inputs given to the constructor.
            double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_AbscissaPoint_Parameter(swigCPtr);
            return ret;
        }
    }
}
