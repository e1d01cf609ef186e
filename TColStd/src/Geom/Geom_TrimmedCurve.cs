/*
 * Wraps a native curve that is limited to a parameter interval of a basis curve. The constructor
 * takes the basis curve and two bounds. FirstParameter and LastParameter read the resulting bounds
 * back from the native object, and Reverse flips the curve in place on the native side, so later
 * reads reflect the reversed state.
 */
namespace Geom {

using System;

public class Geom_TrimmedCurve : Geom_BoundedCurve {
  internal Geom_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// C is passed by its transient handle pointer, and U1 and U2 are forwarded exactly as given. A
  /// native exception raised while building is rethrown once the owning wrapper exists.
  /// </summary>
  public Geom_TrimmedCurve(Geom_Curve C, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom_TrimmedCurve(Standard.Standard_Transient.getCPtr(C), U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This changes the shared native curve, so every wrapper or adaptor that refers to the same
  /// native object sees the reversal.
  /// </summary>
  public void Reverse() {
    SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_Reverse(swigCPtr);
  }

  /// <summary>
  /// The bound is read fresh from the native object on each call; no value is cached here.
  /// </summary>
  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_FirstParameter(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_LastParameter(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    Geom_TrimmedCurve ret = new Geom_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_TrimmedCurve_TypeOf(), true);
    return ret;
  }

}

}
