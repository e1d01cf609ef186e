/*
 * Wraps a native Cartesian point entity whose coordinates are held as a native array of reals. The
 * point can be set from a name plus an array, or from a name plus two or three separate values
 * through Init2D and Init3D. It is read either as the whole array or one value at a time together
 * with a count. Each member that takes an object argument checks for a pending native exception
 * after the call, so errors raised on the native side surface here as managed exceptions.
 */
namespace StepGeom {
    public class StepGeom_CartesianPoint : StepGeom_Point {
        /// <summary>
        /// Adopts an existing native pointer; wrappers returned by the B-spline control-point
        /// getters are built through this constructor.
        /// </summary>
        internal StepGeom_CartesianPoint(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates and owns a new native point with no coordinates set by this wrapper.
        /// </summary>
        public StepGeom_CartesianPoint() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_CartesianPoint(), true) {
        }
        /// <summary>
        /// Sets only the inherited name and rethrows any pending native exception.
        /// </summary>
        public override void Init(TCollection.TCollection_HAsciiString aName) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Passes the coordinate array by its native handle rather than copying values on the
        /// managed side.
        /// </summary>
        public virtual void Init(TCollection.TCollection_HAsciiString aName, TColStd.TColStd_HArray1OfReal aCoordinates) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aCoordinates));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Sends X and Y as two doubles, so the caller needs no array for a planar point.
        /// </summary>
        public void Init2D(TCollection.TCollection_HAsciiString aName, double X, double Y) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init2D(swigCPtr, Standard.Standard_Transient.getCPtr(aName), X, Y);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Same as Init2D with a third value Z.
        /// </summary>
        public void Init3D(TCollection.TCollection_HAsciiString aName, double X, double Y, double Z) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Init3D(swigCPtr, Standard.Standard_Transient.getCPtr(aName), X, Y, Z);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Replaces the coordinates with the given native array and checks for a pending native
        /// exception afterwards.
        /// </summary>
        public void SetCoordinates(TColStd.TColStd_HArray1OfReal aCoordinates) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_SetCoordinates(swigCPtr, Standard.Standard_Transient.getCPtr(aCoordinates));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Returns a new wrapper, with ownership set to true, around the native coordinate array.
        /// </summary>
        public TColStd.TColStd_HArray1OfReal Coordinates() {
            TColStd.TColStd_HArray1OfReal ret = new TColStd.TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_Coordinates(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// num is passed unchanged; index validity is decided by the native side.
        /// </summary>
        public double CoordinatesValue(int num) {
            double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_CoordinatesValue(swigCPtr, num);
            return ret;
        }
        /// <summary>
        /// Queried from the native side on each call; for example, a point set through Init3D
        /// reports whatever count the native Init3D stores.
        /// </summary>
        public int NbCoordinates() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_NbCoordinates(swigCPtr);
            return ret;
        }
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Wraps the native downcast result with ownership set to true and rethrows a pending
        /// native exception if one is set.
        /// </summary>
        public static StepGeom_CartesianPoint DownCast(Standard.Standard_Transient T) {
            StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_CartesianPoint_TypeOf(), true);
            return ret;
        }
    }
}
