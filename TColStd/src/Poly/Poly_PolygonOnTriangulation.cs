/*
 * Wraps a native polygon whose nodes are given as an integer array, optionally with real
 * parameters. Each call forwards the base-held native pointer to a P/Invoke entry. Constructors
 * and DownCast take ownership of the native object they get and rethrow pending native exceptions.
 * Nodes returns an array wrapper built with false and this polygon, while Parameters returns a
 * wrapper built with true.
 */
namespace Poly {
using System;

public class Poly_PolygonOnTriangulation : MMgt.MMgt_TShared {
  internal Poly_PolygonOnTriangulation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Only the native pointer of the integer Nodes array is passed, and ownership of the created
  /// native object is taken (true).
  /// </summary>
  public Poly_PolygonOnTriangulation(TColStd.TColStd_Array1OfInteger Nodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_0(TColStd.TColStd_Array1OfInteger.getCPtr(Nodes)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Poly_PolygonOnTriangulation(TColStd.TColStd_Array1OfInteger Nodes, TColStd.TColStd_Array1OfReal Parameters) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_PolygonOnTriangulation__SWIG_1(TColStd.TColStd_Array1OfInteger.getCPtr(Nodes), TColStd.TColStd_Array1OfReal.getCPtr(Parameters)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_0(swigCPtr);
    return ret;
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Deflection__SWIG_1(swigCPtr, D);
  }

  public int NbNodes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_NbNodes(swigCPtr);
    return ret;
  }

  public TColStd.TColStd_Array1OfInteger Nodes() {
    TColStd.TColStd_Array1OfInteger ret = new TColStd.TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Nodes(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Returns the native flag as it stands. Parameters is a separate call and is not gated by this
  /// method in the wrapper.
  /// </summary>
  public bool HasParameters() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_HasParameters(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike Nodes here and Parameters in Poly_Polygon3D, the result is a TColStd_HArray1OfReal
  /// built with true and no reference to this polygon. Its type also differs from the
  /// TColStd_Array1OfReal that the two-argument constructor accepts.
  /// </summary>
  public TColStd.TColStd_HArray1OfReal Parameters() {
    TColStd.TColStd_HArray1OfReal ret = new TColStd.TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_Parameters(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Poly_PolygonOnTriangulation DownCast(Standard.Standard_Transient T) {
    Poly_PolygonOnTriangulation ret = new Poly_PolygonOnTriangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_PolygonOnTriangulation_TypeOf(), true);
    return ret;
  }

}

}
