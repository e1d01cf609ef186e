/*
 * Wraps a native B-spline curve entity so managed code can build and read it, with each member
 * forwarding to one native entry point through the handle held in swigCPtr. A curve is filled
 * either in one step through the full Init overload or field by field through the setters, and
 * read back through the matching getters. The enum-typed fields cross the native boundary as plain
 * ints and are cast back on return. Object results come back as new wrappers created with
 * ownership set to true. Only the members that take object arguments, plus DownCast, check for a
 * pending native exception.
 */
namespace StepGeom {
    public class StepGeom_BSplineCurve : StepGeom_BoundedCurve {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn tells the base wrapper whether this
        /// instance owns that native object.
        /// </summary>
        internal StepGeom_BSplineCurve(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates a fresh native curve and wraps it with ownership set to true, so this wrapper
        /// owns the new object.
        /// </summary>
        public StepGeom_BSplineCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BSplineCurve(), true) {
        }
        /// <summary>
        /// Sets only the name inherited from the base entity. Any native error waiting after the
        /// call is rethrown here as a managed exception.
        /// </summary>
        public override void Init(TCollection.TCollection_HAsciiString aName) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Fills every field in one native call. The form and the two logical flags are passed as
        /// their int values, and the name and point array as native handles taken from their
        /// wrappers.
        /// </summary>
        public virtual void Init(TCollection.TCollection_HAsciiString aName, int aDegree, StepGeom_HArray1OfCartesianPoint aControlPointsList, StepGeom_BSplineCurveForm aCurveForm, StepData.StepData_Logical aClosedCurve, StepData.StepData_Logical aSelfIntersect) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), aDegree, Standard.Standard_Transient.getCPtr(aControlPointsList), (int)aCurveForm, (int)aClosedCurve, (int)aSelfIntersect);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Unlike Init, this setter and the other value setters do not check for a pending native
        /// exception after the call.
        /// </summary>
        public void SetDegree(int aDegree) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetDegree(swigCPtr, aDegree);
        }
        public int Degree() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_Degree(swigCPtr);
            return ret;
        }
        public void SetControlPointsList(StepGeom_HArray1OfCartesianPoint aControlPointsList) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetControlPointsList(swigCPtr, Standard.Standard_Transient.getCPtr(aControlPointsList));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Each call builds a new managed wrapper around the returned native array, with ownership
        /// set to true, so two calls give two distinct wrapper objects.
        /// </summary>
        public StepGeom_HArray1OfCartesianPoint ControlPointsList() {
            StepGeom_HArray1OfCartesianPoint ret = new StepGeom_HArray1OfCartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ControlPointsList(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// num goes to the native side unchanged; the valid index range is decided there, not by
        /// this wrapper.
        /// </summary>
        public StepGeom_CartesianPoint ControlPointsListValue(int num) {
            StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ControlPointsListValue(swigCPtr, num), true);
            return ret;
        }
        /// <summary>
        /// Reads the point count from the native side on each call rather than caching it.
        /// </summary>
        public int NbControlPointsList() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_NbControlPointsList(swigCPtr);
            return ret;
        }
        public void SetCurveForm(StepGeom_BSplineCurveForm aCurveForm) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetCurveForm(swigCPtr, (int)aCurveForm);
        }
        /// <summary>
        /// Casts the native int back to the enum without checking that the value is one of its
        /// defined members.
        /// </summary>
        public StepGeom_BSplineCurveForm CurveForm() {
            StepGeom_BSplineCurveForm ret = (StepGeom_BSplineCurveForm)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_CurveForm(swigCPtr);
            return ret;
        }
        public void SetClosedCurve(StepData.StepData_Logical aClosedCurve) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetClosedCurve(swigCPtr, (int)aClosedCurve);
        }
        /// <summary>
        /// ClosedCurve and SelfIntersect both come back as native ints cast to StepData_Logical.
        /// </summary>
        public StepData.StepData_Logical ClosedCurve() {
            StepData.StepData_Logical ret = (StepData.StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_ClosedCurve(swigCPtr);
            return ret;
        }
        public void SetSelfIntersect(StepData.StepData_Logical aSelfIntersect) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SetSelfIntersect(swigCPtr, (int)aSelfIntersect);
        }
        public StepData.StepData_Logical SelfIntersect() {
            StepData.StepData_Logical ret = (StepData.StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_SelfIntersect(swigCPtr);
            return ret;
        }
        /// <summary>
        /// Reports the runtime type of the native object, which can be a subtype; TypeOf gives the
        /// fixed type of this class.
        /// </summary>
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Always wraps whatever pointer the native downcast returns, with ownership set to true,
        /// and rethrows any pending native exception before returning it.
        /// </summary>
        public static StepGeom_BSplineCurve DownCast(Standard.Standard_Transient T) {
            StepGeom_BSplineCurve ret = new StepGeom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Static, so it needs no instance and always describes this class itself.
        /// </summary>
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineCurve_TypeOf(), true);
            return ret;
        }
    }
}
