/*
 * Finds extremal distances between two 3D curves through a native solver, optionally within
 * parameter ranges on each curve. After construction, NbExtrema gives the count, and for each
 * index Points, Parameters and Distance describe one extremum. LowerDistanceParameters reports the
 * parameters of the closest pair. The instance owns its native counterpart and frees it once
 * through Dispose or the finalizer.
 */
namespace GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_ExtremaCurveCurve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field is kept only for non-owning wrappers, so the object that owns the native memory
  /// stays reachable.
  /// </summary>
  protected object swigParent;

  internal GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAPI_ExtremaCurveCurve(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomAPI_ExtremaCurveCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_ExtremaCurveCurve() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag under the lock before deleting prevents a second native delete if
  /// Dispose runs again, either explicitly or from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_ExtremaCurveCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public GeomAPI_ExtremaCurveCurve(Geom.Geom_Curve C1, Geom.Geom_Curve C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_0(Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1min and U1max bound the search on C1, and U2min and U2max bound it on C2. All four are
  /// forwarded unchanged to the native solver.
  /// </summary>
  public GeomAPI_ExtremaCurveCurve(Geom.Geom_Curve C1, Geom.Geom_Curve C2, double U1min, double U1max, double U2min, double U2max) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_ExtremaCurveCurve__SWIG_1(Standard.Standard_Transient.getCPtr(C1), Standard.Standard_Transient.getCPtr(C2), U1min, U1max, U2min, U2max), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbExtrema() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_NbExtrema(swigCPtr);
    return ret;
  }

  /// <summary>
  /// P1 and P2 must already be constructed, because only their native pointers are passed and the
  /// solver writes into those objects. The ref variables themselves are never reassigned.
  /// </summary>
  public void Points(int Index, ref gp.gp_Pnt P1, ref gp.gp_Pnt P2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Points(swigCPtr, Index, gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// U1 and U2 are marshalled by reference, and the native side overwrites both with the parameters
  /// of the extremum at Index.
  /// </summary>
  public void Parameters(int Index, ref double U1, ref double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Parameters(swigCPtr, Index, ref U1, ref U2);
  }

  /// <summary>
  /// Index selects the same extremum that Points and Parameters use with that index.
  /// </summary>
  public double Distance(int Index) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_Distance(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Both values are written by reference. This gives parameters for the closest pair without
  /// looping over NbExtrema.
  /// </summary>
  public void LowerDistanceParameters(ref double U1, ref double U2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAPI_ExtremaCurveCurve_LowerDistanceParameters(swigCPtr, ref U1, ref U2);
  }

}

}
