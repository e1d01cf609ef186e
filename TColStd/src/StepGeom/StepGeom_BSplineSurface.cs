/*
 * Wraps a native B-spline surface entity, exposing its two degrees, a two-dimensional grid of
 * control points, a surface form and three logical flags. It mirrors the curve wrapper, with U and
 * V variants of the degree and closure fields and two indices for point lookup. Fields can be set
 * all at once through the full Init overload or one at a time through setters, and each getter
 * queries the native object again. Enums travel across the boundary as ints. Returned objects are
 * wrapped in new managed instances created with ownership set to true.
 */
namespace StepGeom {
    public class StepGeom_BSplineSurface : StepGeom_BoundedSurface {
        /// <summary>
        /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper owns it.
        /// </summary>
        internal StepGeom_BSplineSurface(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        protected override void disposeUnused() { }
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        /// <summary>
        /// Allocates a new native surface and takes ownership of it.
        /// </summary>
        public StepGeom_BSplineSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_BSplineSurface(), true) {
        }
        /// <summary>
        /// Sets only the inherited name field and rethrows any native exception left pending by the
        /// call.
        /// </summary>
        public override void Init(TCollection.TCollection_HAsciiString aName) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Takes the U degree before the V degree, then the point grid handle, then the form and
        /// the U-closed, V-closed and self-intersect flags as ints. That order matches the native
        /// signature, so swapping two int arguments would still compile but store the wrong fields.
        /// </summary>
        public virtual void Init(TCollection.TCollection_HAsciiString aName, int aUDegree, int aVDegree, StepGeom_HArray2OfCartesianPoint aControlPointsList, StepGeom_BSplineSurfaceForm aSurfaceForm, StepData.StepData_Logical aUClosed, StepData.StepData_Logical aVClosed, StepData.StepData_Logical aSelfIntersect) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), aUDegree, aVDegree, Standard.Standard_Transient.getCPtr(aControlPointsList), (int)aSurfaceForm, (int)aUClosed, (int)aVClosed, (int)aSelfIntersect);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Forwards the U degree unchanged; no range check happens on this side, and no pending
        /// native exception is checked.
        /// </summary>
        public void SetUDegree(int aUDegree) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetUDegree(swigCPtr, aUDegree);
        }
        public int UDegree() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_UDegree(swigCPtr);
            return ret;
        }
        /// <summary>
        /// Same as SetUDegree but for the V direction.
        /// </summary>
        public void SetVDegree(int aVDegree) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetVDegree(swigCPtr, aVDegree);
        }
        public int VDegree() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_VDegree(swigCPtr);
            return ret;
        }
        /// <summary>
        /// Passes the native handle of the given grid and checks for a pending native exception
        /// afterwards.
        /// </summary>
        public void SetControlPointsList(StepGeom_HArray2OfCartesianPoint aControlPointsList) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetControlPointsList(swigCPtr, Standard.Standard_Transient.getCPtr(aControlPointsList));
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// Returns a new wrapper, with ownership set to true, around the grid the native object
        /// reports.
        /// </summary>
        public StepGeom_HArray2OfCartesianPoint ControlPointsList() {
            StepGeom_HArray2OfCartesianPoint ret = new StepGeom_HArray2OfCartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_ControlPointsList(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// num1 and num2 go to the native side unchanged as two grid indices; bounds checking, if
        /// any, happens there.
        /// </summary>
        public StepGeom_CartesianPoint ControlPointsListValue(int num1, int num2) {
            StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_ControlPointsListValue(swigCPtr, num1, num2), true);
            return ret;
        }
        /// <summary>
        /// NbControlPointsListI and NbControlPointsListJ report the two grid dimensions separately,
        /// each with its own native call.
        /// </summary>
        public int NbControlPointsListI() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_NbControlPointsListI(swigCPtr);
            return ret;
        }
        public int NbControlPointsListJ() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_NbControlPointsListJ(swigCPtr);
            return ret;
        }
        public void SetSurfaceForm(StepGeom_BSplineSurfaceForm aSurfaceForm) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetSurfaceForm(swigCPtr, (int)aSurfaceForm);
        }
        /// <summary>
        /// The native int is cast straight to the enum, so an unexpected value passes through
        /// unchecked.
        /// </summary>
        public StepGeom_BSplineSurfaceForm SurfaceForm() {
            StepGeom_BSplineSurfaceForm ret = (StepGeom_BSplineSurfaceForm)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SurfaceForm(swigCPtr);
            return ret;
        }
        /// <summary>
        /// UClosed and VClosed are stored separately, so a surface can be marked closed in one
        /// direction only.
        /// </summary>
        public void SetUClosed(StepData.StepData_Logical aUClosed) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetUClosed(swigCPtr, (int)aUClosed);
        }
        public StepData.StepData_Logical UClosed() {
            StepData.StepData_Logical ret = (StepData.StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_UClosed(swigCPtr);
            return ret;
        }
        public void SetVClosed(StepData.StepData_Logical aVClosed) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetVClosed(swigCPtr, (int)aVClosed);
        }
        public StepData.StepData_Logical VClosed() {
            StepData.StepData_Logical ret = (StepData.StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_VClosed(swigCPtr);
            return ret;
        }
        /// <summary>
        /// The logical flag travels as its int value, like every other enum here.
        /// </summary>
        public void SetSelfIntersect(StepData.StepData_Logical aSelfIntersect) {
            SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SetSelfIntersect(swigCPtr, (int)aSelfIntersect);
        }
        public StepData.StepData_Logical SelfIntersect() {
            StepData.StepData_Logical ret = (StepData.StepData_Logical)SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_SelfIntersect(swigCPtr);
            return ret;
        }
        /// <summary>
        /// Gives the runtime type of the wrapped native object, which can be more derived than this
        /// class.
        /// </summary>
        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_DynamicType(swigCPtr), true);
            return ret;
        }
        /// <summary>
        /// Wraps the result of the native downcast with ownership set to true and rethrows any
        /// pending native exception before returning.
        /// </summary>
        public static StepGeom_BSplineSurface DownCast(Standard.Standard_Transient T) {
            StepGeom_BSplineSurface ret = new StepGeom_BSplineSurface(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if(SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Static type descriptor for this class, available without an instance.
        /// </summary>
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_BSplineSurface_TypeOf(), true);
            return ret;
        }
    }
}
