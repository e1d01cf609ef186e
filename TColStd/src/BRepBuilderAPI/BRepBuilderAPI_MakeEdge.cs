/*
 * Builds a topological edge from one of several geometric inputs: two points, a line, a circle, an
 * ellipse, or a general Geom_Curve. Each constructor calls its own numbered native overload, takes
 * ownership of the result and rethrows any exception the native side left pending. The finished
 * edge is read with Edge(), and Shape() inherited from MakeShape gives the same result as a
 * general shape. Disposal deletes the native builder, then walks MakeShape and Command, which only
 * zero their handles.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeEdge : BRepBuilderAPI_MakeShape {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeEdge(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeEdge(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeEdge() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Straight edge between P1 and P2.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_0(gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge along the given line L.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Lin L) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_1(gp.gp_Lin.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full circle edge; this overload takes no bounds.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Circ L) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_2(gp.gp_Circ.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// p1 and p2 are curve parameters that bound the part of the circle used. For a circle they are
  /// angles, so 0 and π give half the circle.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Circ L, double p1, double p2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_3(gp.gp_Circ.getCPtr(L), p1, p2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arc of the circle bounded by two points instead of parameters.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Circ L, gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_4(gp.gp_Circ.getCPtr(L), gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the parameter form for circles, but on an ellipse.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(gp.gp_Elips L, double p1, double p2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_5(gp.gp_Elips.getCPtr(L), p1, p2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geom_Curve is passed through Standard_Transient.getCPtr, the pointer of its transient base,
  /// rather than an accessor of its own class.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(Geom.Geom_Curve L) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_6(Standard.Standard_Transient.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// p1 and p2 bound the edge in the curve's own parameter range.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(Geom.Geom_Curve L, double p1, double p2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_7(Standard.Standard_Transient.getCPtr(L), p1, p2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The end points P1 and P2 select the bounded part of the curve.
  /// </summary>
  public BRepBuilderAPI_MakeEdge(Geom.Geom_Curve L, gp.gp_Pnt P1, gp.gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepBuilderAPI_MakeEdge__SWIG_8(Standard.Standard_Transient.getCPtr(L), gp.gp_Pnt.getCPtr(P1), gp.gp_Pnt.getCPtr(P2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native edge in a new TopoDS_Edge that owns it, so repeated calls give
  /// separate managed objects.
  /// </summary>
  public TopoDS.TopoDS_Edge Edge() {
    TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeEdge_Edge(swigCPtr), true);
    return ret;
  }

}

}
