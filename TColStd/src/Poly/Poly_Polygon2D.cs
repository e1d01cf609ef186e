/*
 * Wraps a native 2D polygon in a .NET class. Each method forwards the native pointer held by the
 * base class to a matching P/Invoke entry and wraps what comes back. The constructor and DownCast
 * rethrow any exception the native side left pending. Wrappers created here take ownership of
 * their native object, while Nodes hands out an array wrapper tied to this polygon.
 */
namespace Poly {
using System;

public class Poly_Polygon2D : MMgt.MMgt_TShared {
  internal Poly_Polygon2D(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Passes only the native pointer of Nodes and takes ownership (true) of the new native polygon.
  /// A pending native exception is rethrown once construction returns.
  /// </summary>
  public Poly_Polygon2D(TColgp.TColgp_Array1OfPnt2d Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon2D(TColgp.TColgp_Array1OfPnt2d.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_0(swigCPtr);
    return ret;
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_NbNodes(swigCPtr);
    return ret;
  }

  public TColgp.TColgp_Array1OfPnt2d Nodes() {
    TColgp.TColgp_Array1OfPnt2d ret = new TColgp.TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_Nodes(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Poly_Polygon2D DownCast(Standard.Standard_Transient T) {
    Poly_Polygon2D ret = new Poly_Polygon2D(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon2D_TypeOf(), true);
    return ret;
  }

}

}
