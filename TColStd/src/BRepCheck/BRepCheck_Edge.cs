/*
 * Wraps a native edge checker in a managed class: each method forwards its receiver pointer and
 * arguments to an entry point in OCCwrapCSharpPINVOKE and converts the result back. Calls that
 * take a managed shape or handle then check for a pending native exception and rethrow it in
 * managed code. The parameterless Minimum and Blind calls and the accessors skip that check.
 */
namespace BRepCheck {
using System;
using SWIG;

public class BRepCheck_Edge : BRepCheck_Result {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper frees
  /// it.
  /// </summary>
  internal BRepCheck_Edge(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native checker for E and owns it, so disposing this wrapper releases the native
  /// object.
  /// </summary>
  public BRepCheck_Edge(TopoDS.TopoDS_Edge E) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Edge(TopoDS.TopoDS_Edge.getCPtr(E)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_Minimum(swigCPtr);
  }

  public override void Blind() {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_Blind(swigCPtr);
  }

  /// <summary>
  /// Reads the flag that the bool overload below sets on the same native object.
  /// </summary>
  public bool GeometricControls() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_0(swigCPtr);
    return ret;
  }

  public void GeometricControls(bool B) {
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_GeometricControls__SWIG_1(swigCPtr, B);
  }

  public double Tolerance() {
    double ret = OCCwrapCSharpPINVOKE.BRepCheck_Edge_Tolerance(swigCPtr);
    return ret;
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    // The enum crosses the native boundary as its int value.
    OCCwrapCSharpPINVOKE.BRepCheck_Edge_SetStatus(swigCPtr, (int)theStatus);
  }

  public BRepCheck_Status CheckPolygonOnTriangulation(TopoDS.TopoDS_Edge theEdge) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Edge_CheckPolygonOnTriangulation(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(theEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Edge_DynamicType(swigCPtr), true);
    return ret;
  }

  public static BRepCheck_Edge DownCast(Standard.Standard_Transient T) {
    // Wraps the native result with ownership true, so the returned wrapper frees what it points to
    // when disposed.
    BRepCheck_Edge ret = new BRepCheck_Edge(OCCwrapCSharpPINVOKE.BRepCheck_Edge_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Edge_TypeOf(), true);
    return ret;
  }

}

}
