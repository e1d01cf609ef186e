/*
 * Exposes native topology exploration helpers as static methods. Each method passes shapes, edges
 * or wires to native code by handle. It either wraps a returned vertex in a new owning wrapper or
 * writes into container and vertex objects the caller supplies. Each static method rethrows a
 * pending native exception right after the call. Output parameters are marked ref but never
 * reassigned, so results land in the native objects behind the caller's existing wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace TopExp {

public class TopExp : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopExp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Stores the parent only for a borrowed pointer, so the parent stays reachable while this
  /// wrapper is.
  /// </summary>
  internal TopExp(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer rather than throwing on the managed side.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopExp obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }



  ~TopExp() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it. The flag is cleared before the
  /// delete call, and the handle is zeroed either way, so a second call does nothing.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_TopExp(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  /// <summary>
  /// T is cast to int for the native call, so its numeric value must match the native enumeration.
  /// Output goes into the native map behind M, and the caller's M reference is left as it was.
  /// </summary>
  public static void MapShapes(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum T, ref global::TopTools.TopTools_IndexedMapOfShape M) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_0(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)T, global::TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a type filter. It calls a separate native entry point rather than passing a
  /// default value.
  /// </summary>
  public static void MapShapes(global::TopoDS.TopoDS_Shape S, ref global::TopTools.TopTools_IndexedMapOfShape M) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapes__SWIG_1(global::TopoDS.TopoDS_Shape.getCPtr(S), global::TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both shape kinds cross as ints. M's native map is written in place, and a null M reaches
  /// native code as a zero pointer.
  /// </summary>
  public static void MapShapesAndAncestors(global::TopoDS.TopoDS_Shape S, global::TopAbs.TopAbs_ShapeEnum TS, global::TopAbs.TopAbs_ShapeEnum TA, ref global::TopTools.TopTools_IndexedDataMapOfShapeListOfShape M) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_MapShapesAndAncestors(global::TopoDS.TopoDS_Shape.getCPtr(S), (int)TS, (int)TA, global::TopTools.TopTools_IndexedDataMapOfShapeListOfShape.getCPtr(M));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CumOri is forwarded unchanged. The returned vertex wrapper owns its pointer and is freed by
  /// Dispose or by its finalizer.
  /// </summary>
  public static global::TopoDS.TopoDS_Vertex FirstVertex(global::TopoDS.TopoDS_Edge E, bool CumOri) {
    global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point without CumOri, so any default is chosen in native code,
  /// not here.
  /// </summary>
  public static global::TopoDS.TopoDS_Vertex FirstVertex(global::TopoDS.TopoDS_Edge E) {
    global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.TopExp_FirstVertex__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TopoDS.TopoDS_Vertex LastVertex(global::TopoDS.TopoDS_Edge E, bool CumOri) {
    global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), CumOri), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TopoDS.TopoDS_Vertex LastVertex(global::TopoDS.TopoDS_Edge E) {
    global::TopoDS.TopoDS_Vertex ret = new global::TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.TopExp_LastVertex__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native handles of Vfirst and Vlast are sent, and neither C# reference is replaced.
  /// Both must already refer to vertex wrappers so the results have somewhere to land.
  /// </summary>
  public static void Vertices(global::TopoDS.TopoDS_Edge E, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast, bool CumOri) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_0(global::TopoDS.TopoDS_Edge.getCPtr(E), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast), CumOri);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Vertices(global::TopoDS.TopoDS_Edge E, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_1(global::TopoDS.TopoDS_Edge.getCPtr(E), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wire overload with the same output convention as the edge overloads, and no CumOri flag.
  /// </summary>
  public static void Vertices(global::TopoDS.TopoDS_Wire W, ref global::TopoDS.TopoDS_Vertex Vfirst, ref global::TopoDS.TopoDS_Vertex Vlast) {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_Vertices__SWIG_2(global::TopoDS.TopoDS_Wire.getCPtr(W), global::TopoDS.TopoDS_Vertex.getCPtr(Vfirst), global::TopoDS.TopoDS_Vertex.getCPtr(Vlast));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes from native code. Any vertex found is written into the native object behind V,
  /// and V stays the caller's same wrapper whether the result is true or false.
  /// </summary>
  public static bool CommonVertex(global::TopoDS.TopoDS_Edge E1, global::TopoDS.TopoDS_Edge E2, ref global::TopoDS.TopoDS_Vertex V) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopExp_CommonVertex(global::TopoDS.TopoDS_Edge.getCPtr(E1), global::TopoDS.TopoDS_Edge.getCPtr(E2), global::TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native instance. The static methods do not need one.
  /// </summary>
  public TopExp() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopExp(), true) {
  }

}

}
