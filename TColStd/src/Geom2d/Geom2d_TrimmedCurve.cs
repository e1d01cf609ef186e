/*
 * Wraps a native 2D curve limited to a parameter interval of a basis curve. Its public constructor
 * builds the native object from the basis curve and two parameter bounds. The type helpers
 * identify or narrow handles the same way as for the other 2D geometry wrappers.
 */
namespace Geom2d {

using System;

public class Geom2d_TrimmedCurve : Geom2d_BoundedCurve {
  internal Geom2d_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// C goes in as a transient handle pointer, and U1 and U2 are forwarded unchanged. Any native
  /// exception raised while building is rethrown once the owning wrapper exists.
  /// </summary>
  public Geom2d_TrimmedCurve(Geom2d_Curve C, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2d_TrimmedCurve(Standard.Standard_Transient.getCPtr(C), U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom2d_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    Geom2d_TrimmedCurve ret = new Geom2d_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom2d_TrimmedCurve_TypeOf(), true);
    return ret;
  }

}

}
