/*
 * Adapts a 3D geometric curve to the generic 3D curve adaptor interface. An adaptor is built
 * empty, from a curve, or from a curve restricted to a parameter range. Calls then evaluate points
 * and derivatives, report the curve kind, and extract the matching elementary or B-spline form.
 * The class keeps its own native pointer beside the base class's converted one, and its Dispose
 * releases the derived object before calling the base Dispose.
 */
namespace GeomAdaptor {

using System;
using System.Runtime.InteropServices;

public class GeomAdaptor_Curve : Adaptor3d.Adaptor3d_Curve {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer after conversion to the base type, while this class keeps
  /// the original pointer for its own calls. The two values may differ.
  /// </summary>
  internal GeomAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new modifier hides the base getCPtr, so callers that need this type receive the derived
  /// pointer.
  /// </summary>
  internal static new HandleRef getCPtr(GeomAdaptor_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAdaptor_Curve() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the native delete, and base.Dispose runs only
  /// after this object's own handle is zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// This constructor creates an adaptor with no curve attached; it is the only public constructor
  /// that skips the pending-exception check.
  /// </summary>
  public GeomAdaptor_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_0(), true) {
  }

  public GeomAdaptor_Curve(Geom.Geom_Curve C) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_1(Standard.Standard_Transient.getCPtr(C)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UFirst and ULast are forwarded unchanged to restrict the adapted range, and FirstParameter and
  /// LastParameter later read the range back from the native object.
  /// </summary>
  public GeomAdaptor_Curve(Geom.Geom_Curve C, double UFirst, double ULast) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAdaptor_Curve__SWIG_2(Standard.Standard_Transient.getCPtr(C), UFirst, ULast), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is always exactly Geom_Curve, whatever the native curve kind, so reaching
  /// Geom_Line or another subtype needs that type's DownCast.
  /// </summary>
  public Geom.Geom_Curve Curve() {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Curve(swigCPtr), true);
    return ret;
  }

  public override double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_FirstParameter(swigCPtr);
    return ret;
  }

  public override double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_LastParameter(swigCPtr);
    return ret;
  }

  public bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_IsClosed(swigCPtr);
    return ret;
  }

  public override gp.gp_Pnt Value(double U) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Value(swigCPtr, U), true);
    return ret;
  }

  /// <summary>
  /// P must already exist, because its native object is overwritten with the point at U; the ref
  /// variable is never reassigned.
  /// </summary>
  public override void D0(double U, ref gp.gp_Pnt P) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D0(swigCPtr, U, gp.gp_Pnt.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P and V receive the point and the first derivative at U. Both must be constructed beforehand,
  /// because only their native pointers are passed.
  /// </summary>
  public override void D1(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D1(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This works like D1 and also writes the second derivative into V2. All three outputs are filled
  /// in place.
  /// </summary>
  public override void D2(double U, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
    SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_D2(swigCPtr, U, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast to the enum directly. A value outside 0 to 7 would yield an unnamed
  /// enum value rather than an exception.
  /// </summary>
  public override GeomAbs.GeomAbs_CurveType GetCurveType() {
    GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_GetCurveType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Line, Circle and Ellipse each return a new owning wrapper, and callers pick one according to
  /// GetCurveType.
  /// </summary>
  public override gp.gp_Lin Line() {
    gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Line(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Circ Circle() {
    gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Circle(swigCPtr), true);
    return ret;
  }

  public override gp.gp_Elips Ellipse() {
    gp.gp_Elips ret = new gp.gp_Elips(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Ellipse(swigCPtr), true);
    return ret;
  }

  public int Degree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_Degree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native B-spline result is wrapped with ownership in a new Geom_BSplineCurve on each call.
  /// </summary>
  public override Geom.Geom_BSplineCurve BSpline() {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Curve_BSpline(swigCPtr), true);
    return ret;
  }

}

}
