/*
 * Wraps a native triangulation made of 3D nodes, optional 2D UV nodes, triangles held in a
 * Poly_Array1OfTriangle, and optional normals. Objects come from a size-only constructor, from
 * node and triangle arrays, from Copy or from DownCast, and each of these takes ownership of the
 * native object. Read accessors and their Change counterparts call different native entries but
 * wrap the result the same way, with false and this triangulation. The Has* queries and
 * RemoveUVNodes report or alter which optional parts the native object holds.
 */
namespace Poly {
using System;

public class Poly_Triangulation : MMgt.MMgt_TShared {
  internal Poly_Triangulation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Takes only the two counts and the UV flag as plain values. Unlike the array-taking
  /// constructors, it does not check for a pending native exception.
  /// </summary>
  public Poly_Triangulation(int nbNodes, int nbTriangles, bool UVNodes) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_0(nbNodes, nbTriangles, UVNodes), true) {
  }

  public Poly_Triangulation(TColgp.TColgp_Array1OfPnt Nodes, Poly_Array1OfTriangle Triangles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_1(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// UVNodes is passed between Nodes and Triangles, matching the native argument order. A pending
  /// native exception is rethrown after the call.
  /// </summary>
  public Poly_Triangulation(TColgp.TColgp_Array1OfPnt Nodes, TColgp.TColgp_Array1OfPnt2d UVNodes, Poly_Array1OfTriangle Triangles) : this(SWIG.OCCwrapCSharpPINVOKE.new_Poly_Triangulation__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(Nodes), TColgp.TColgp_Array1OfPnt2d.getCPtr(UVNodes), Poly_Array1OfTriangle.getCPtr(Triangles)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer returned by the native copy with ownership true, giving a separate wrapper
  /// that owns what the native call returned.
  /// </summary>
  public Poly_Triangulation Copy() {
    Poly_Triangulation ret = new Poly_Triangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Copy(swigCPtr), true);
    return ret;
  }

  public double Deflection() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_0(swigCPtr);
    return ret;
  }

  public void Deflection(double D) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Deflection__SWIG_1(swigCPtr, D);
  }

  /// <summary>
  /// Changes state only on the native side, and HasUVNodes reads that state back.
  /// </summary>
  public void RemoveUVNodes() {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_RemoveUVNodes(swigCPtr);
  }

  public int NbNodes() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbNodes(swigCPtr);
    return ret;
  }

  public int NbTriangles() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_NbTriangles(swigCPtr);
    return ret;
  }

  public bool HasUVNodes() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasUVNodes(swigCPtr);
    return ret;
  }

  public TColgp.TColgp_Array1OfPnt Nodes() {
    TColgp.TColgp_Array1OfPnt ret = new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Nodes(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// ChangeNodes, ChangeUVNodes, ChangeTriangles and ChangeNormals each build their result exactly
  /// like the matching read accessor, passing false and this triangulation. Only the native entry
  /// they call differs.
  /// </summary>
  public TColgp.TColgp_Array1OfPnt ChangeNodes() {
    TColgp.TColgp_Array1OfPnt ret = new TColgp.TColgp_Array1OfPnt(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeNodes(swigCPtr), false, this);
    return ret;
  }

  public TColgp.TColgp_Array1OfPnt2d UVNodes() {
    TColgp.TColgp_Array1OfPnt2d ret = new TColgp.TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_UVNodes(swigCPtr), false, this);
    return ret;
  }

  public TColgp.TColgp_Array1OfPnt2d ChangeUVNodes() {
    TColgp.TColgp_Array1OfPnt2d ret = new TColgp.TColgp_Array1OfPnt2d(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeUVNodes(swigCPtr), false, this);
    return ret;
  }

  public Poly_Array1OfTriangle Triangles() {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Triangles(swigCPtr), false, this);
    return ret;
  }

  public Poly_Array1OfTriangle ChangeTriangles() {
    Poly_Array1OfTriangle ret = new Poly_Array1OfTriangle(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeTriangles(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// theNormals is passed through Standard_Transient.getCPtr, that is, as a transient object rather
  /// than through an array pointer. A pending native exception is rethrown after the call, and
  /// HasNormals reads the resulting state.
  /// </summary>
  public void SetNormals(TShort.TShort_HArray1OfShortReal theNormals) {
    SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_SetNormals(swigCPtr, Standard.Standard_Transient.getCPtr(theNormals));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TShort.TShort_Array1OfShortReal Normals() {
    TShort.TShort_Array1OfShortReal ret = new TShort.TShort_Array1OfShortReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_Normals(swigCPtr), false, this);
    return ret;
  }

  public TShort.TShort_Array1OfShortReal ChangeNormals() {
    TShort.TShort_Array1OfShortReal ret = new TShort.TShort_Array1OfShortReal(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_ChangeNormals(swigCPtr), false, this);
    return ret;
  }

  public bool HasNormals() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_HasNormals(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of T to the native down-cast and wraps the result with ownership
  /// true. If a native exception is pending, it is rethrown instead of returning the wrapper.
  /// </summary>
  public static Poly_Triangulation DownCast(Standard.Standard_Transient T) {
    Poly_Triangulation ret = new Poly_Triangulation(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Poly_Triangulation_TypeOf(), true);
    return ret;
  }

}

}
