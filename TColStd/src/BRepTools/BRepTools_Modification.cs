/*
 * Wraps a native modification object that answers geometric queries about a face, edge or vertex.
 * Every query is forwarded to the native implementation through the swigCPtr held by the
 * MMgt_TShared base. Answers come back as bool or enum return values, through ref numbers and
 * flags, and through native objects such as the location or point that are updated in place behind
 * the caller's wrapper. The type queries and DownCast return new wrappers that own their native
 * pointer.
 */
namespace BRepTools {
using System;
using SWIG;

public class BRepTools_Modification : global::MMgt.MMgt_TShared {
  /// <summary>
  /// Pointer and ownership flag go to the MMgt_TShared base, which supplies the swigCPtr used by
  /// every query below.
  /// </summary>
  internal BRepTools_Modification(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no work of its own at this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }

  /// <summary>
  /// L is passed as a pointer to its native location, so any change made natively shows through the
  /// same wrapper. Tol, RevWires and RevFace are plain ref values written back after the call.
  /// </summary>
  public virtual bool NewSurface(TopoDS.TopoDS_Face F, Geom.Geom_Surface S, ref TopLoc.TopLoc_Location L, ref double Tol, ref bool RevWires, ref bool RevFace) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewSurface(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(S), TopLoc.TopLoc_Location.getCPtr(L), ref Tol, ref RevWires, ref RevFace);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewTriangulation(TopoDS.TopoDS_Face F, Poly.Poly_Triangulation T) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewTriangulation(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), Standard.Standard_Transient.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewCurve(TopoDS.TopoDS_Edge E, Geom.Geom_Curve C, ref TopLoc.TopLoc_Location L, ref double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), Standard.Standard_Transient.getCPtr(C), TopLoc.TopLoc_Location.getCPtr(L), ref Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// P is updated through its native point, while Tol comes back by ref.
  /// </summary>
  public virtual bool NewPoint(TopoDS.TopoDS_Vertex V, ref gp.gp_Pnt P, ref double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewPoint(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), gp.gp_Pnt.getCPtr(P), ref Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The six handles are forwarded in the order given. C goes through its Standard_Transient base
  /// handle, like the other transient arguments here.
  /// </summary>
  public virtual bool NewCurve2d(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF, Geom2d.Geom2d_Curve C, ref double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewCurve2d(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF), Standard.Standard_Transient.getCPtr(C), ref Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool NewParameter(TopoDS.TopoDS_Vertex V, TopoDS.TopoDS_Edge E, ref double P, ref double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Modification_NewParameter(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), TopoDS.TopoDS_Edge.getCPtr(E), ref P, ref Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an integer code cast to GeomAbs_Shape. A code outside the enum's named
  /// values would still cast without error.
  /// </summary>
  public virtual GeomAbs.GeomAbs_Shape Continuity(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2, TopoDS.TopoDS_Edge NewE, TopoDS.TopoDS_Face NewF1, TopoDS.TopoDS_Face NewF2) {
    GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)OCCwrapCSharpPINVOKE.BRepTools_Modification_Continuity(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2), TopoDS.TopoDS_Edge.getCPtr(NewE), TopoDS.TopoDS_Face.getCPtr(NewF1), TopoDS.TopoDS_Face.getCPtr(NewF2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership set to true. This method returns directly after the call, without the
  /// pending-exception check the queries above use.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepTools_Modification_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped with ownership set to true and no zero-pointer check. If the
  /// native side returns a zero pointer, the caller still gets a non-null wrapper.
  /// </summary>
  public static BRepTools_Modification DownCast(Standard.Standard_Transient T) {
    BRepTools_Modification ret = new BRepTools_Modification(OCCwrapCSharpPINVOKE.BRepTools_Modification_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepTools_Modification_TypeOf(), true);
    return ret;
  }

}

}
