/*
 * Wraps a native B-spline curve under Geom_BoundedCurve and forwards edits and queries to that one
 * native object. RemoveKnot, Segment and MovePointAndTangent change the curve. IsClosed, D1,
 * FirstParameter, LastParameter, Knot and NbKnots read from it, so a read made after an edit sees
 * the edited curve. Only the calls that take object arguments, and DownCast, check for a pending
 * native exception.
 */
namespace Geom {

using System;

public class Geom_BSplineCurve : Geom_BoundedCurve {
  internal Geom_BSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public bool RemoveKnot(int Index, int M, double Tolerance) {
    // The bool comes back unchanged from the native call; no exception check follows.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_RemoveKnot(swigCPtr, Index, M, Tolerance);
    return ret;
  }

  public void Segment(double U1, double U2) {
    // Changes the native curve in place and returns nothing, with no pending-exception check.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Segment(swigCPtr, U1, U2);
  }

  public void MovePointAndTangent(double U, gp.gp_Pnt P, gp.gp_Vec Tangent, double Tolerance, int StartingCondition, int EndingCondition, ref int ErrorStatus) {
    // ErrorStatus is passed by ref straight through, so the native call can write its status into
    // the caller's variable.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_MovePointAndTangent(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(Tangent), Tolerance, StartingCondition, EndingCondition, ref ErrorStatus);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_IsClosed(swigCPtr);
    return ret;
  }

  public void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
    // P and V1 are not reassigned; only their handles are passed, so both must already hold
    // objects for the native call to fill.
    SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public double Knot(int Index) {
    // Index is forwarded unchanged, with no bounds check here.
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_Knot(swigCPtr, Index);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_LastParameter(swigCPtr);
    return ret;
  }

  public int NbKnots() {
    // A plain native read with no exception check.
    int ret = SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_NbKnots(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_BSplineCurve DownCast(Standard.Standard_Transient T) {
    // A null T becomes a zero handle; a pending native exception is rethrown before the wrapper is
    // returned.
    Geom_BSplineCurve ret = new Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BSplineCurve_TypeOf(), true);
    return ret;
  }

}

}
