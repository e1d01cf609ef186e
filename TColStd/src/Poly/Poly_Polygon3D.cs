/*
 * Wraps a native 3D polygon whose nodes may come with a parallel array of real parameters; every
 * call forwards the base-held native pointer to a P/Invoke entry. Constructors and DownCast take
 * ownership of the native object they receive and rethrow pending native exceptions. Nodes,
 * Parameters and ChangeParameters instead return array wrappers built with false and a reference
 * to this polygon.
 */
namespace Poly {
using System;

public class Poly_Polygon3D : MMgt.MMgt_TShared {
  internal Poly_Polygon3D(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Poly_Polygon3D(TColgp.TColgp_Array1OfPnt Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_0(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the nodes-only constructor but also passes the native pointer of Parameters. Both
  /// arrays go to one native constructor call, and a pending native exception is rethrown
  /// afterwards.
  /// </summary>
  public Poly_Polygon3D(TColgp.TColgp_Array1OfPnt Nodes, TColStd.TColStd_Array1OfReal Parameters) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Polygon3D__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), TColStd.TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This setter overload stores D on the native polygon, and the parameterless Deflection reads it
  /// back from there.
  /// </summary>
  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_NbNodes(swigCPtr);
    return ret;
  }

  public TColgp.TColgp_Array1OfPnt Nodes() {
    TColgp.TColgp_Array1OfPnt ret = new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Nodes(swigCPtr), false, this);
    return ret;
  }

  public bool HasParameters() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_HasParameters(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Parameters and ChangeParameters build their results the same way, with false and this polygon.
  /// They differ only in which native entry they call, so any read-versus-write distinction is
  /// decided on the native side.
  /// </summary>
  public TColStd.TColStd_Array1OfReal Parameters() {
    TColStd.TColStd_Array1OfReal ret = new TColStd.TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_Parameters(swigCPtr), false, this);
    return ret;
  }

  public TColStd.TColStd_Array1OfReal ChangeParameters() {
    TColStd.TColStd_Array1OfReal ret = new TColStd.TColStd_Array1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_ChangeParameters(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Poly_Polygon3D DownCast(Standard.Standard_Transient T) {
    Poly_Polygon3D ret = new Poly_Polygon3D(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Polygon3D_TypeOf(), true);
    return ret;
  }

}

}
