/*
 * Wraps a native minimum-distance computation between two topological shapes behind a disposable
 * class, sending every call through OCCwrapCSharpPINVOKE with the native handle held in swigCPtr.
 * Callers either pass both shapes to a constructor, or use the default constructor followed by
 * LoadS1 and LoadS2. They may then adjust deflection, flag and algorithm, call Perform, and check
 * IsDone before reading results. Result queries take a solution index N and return points, support
 * shapes, support types, or curve and surface parameters for that solution. Where a
 * pending-exception check follows a native call, an error recorded on the native side is rethrown
 * as a C# exception.
 */
namespace BRepExtrema {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class BRepExtrema_DistShapeShape : IDisposable {
        /// <summary>
        /// Native object handle. HandleRef keeps this wrapper reachable for the length of a
        /// P/Invoke call, so the finalizer cannot free the object mid-call. Dispose resets it to a
        /// zero handle.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object. Dispose clears it before deleting,
        /// so the delete runs at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owning object when this wrapper only borrows native memory, so the owner
        /// cannot be collected and free that memory while this wrapper is still in use.
        /// </summary>
        protected object swigParent;

        internal BRepExtrema_DistShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// The parent is stored only for a borrowed pointer; an owning wrapper needs no outside
        /// reference to keep its memory alive.
        /// </summary>
        internal BRepExtrema_DistShapeShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so passing null to a native call sends a null
        /// pointer instead of throwing here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_DistShapeShape obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs for wrappers that were never disposed explicitly and releases the native object
        /// through the same Dispose logic.
        /// </summary>
        ~BRepExtrema_DistShapeShape() {
            Dispose();
        }

        /// <summary>
        /// The lock stops concurrent calls, including the finalizer, from deleting twice. For
        /// example, a wrapper built with cMemoryOwn false only has its handle zeroed, and the
        /// native object is left to its owner. A second call finds the zero handle and only
        /// suppresses finalization again.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_BRepExtrema_DistShapeShape(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

    
  /// <summary>
  /// Creates an empty native calculator that this wrapper owns. Load shapes with LoadS1 and LoadS2
  /// before calling Perform.
  /// </summary>
  public BRepExtrema_DistShapeShape() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_0(), true) {
  }

  /// <summary>
  /// Enum arguments cross the boundary as their int values. If the native constructor recorded an
  /// error, the check throws, and no wrapper reaches the caller.
  /// </summary>
  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2, global::Extrema.Extrema_ExtFlag F, global::Extrema.Extrema_ExtAlgo A) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2), (int)F, (int)A), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2, global::Extrema.Extrema_ExtFlag F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2), (int)F), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The theDeflection variants also hand a deflection value to the native constructor. Any omitted
  /// flag or algorithm argument is left to the matching native overload.
  /// </summary>
  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2, double theDeflection, global::Extrema.Extrema_ExtFlag F, global::Extrema.Extrema_ExtAlgo A) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection, (int)F, (int)A), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2, double theDeflection, global::Extrema.Extrema_ExtFlag F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection, (int)F), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepExtrema_DistShapeShape(TopoDS.TopoDS_Shape Shape1, TopoDS.TopoDS_Shape Shape2, double theDeflection) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_DistShapeShape__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(Shape1), TopoDS.TopoDS_Shape.getCPtr(Shape2), theDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only stores the value and does not recompute; call Perform afterwards for it to affect
  /// results.
  /// </summary>
  public void SetDeflection(double theDeflection) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetDeflection(swigCPtr, theDeflection);
  }

  /// <summary>
  /// Replaces the first shape on the native object; run Perform again to get results for the new
  /// pair.
  /// </summary>
  public void LoadS1(TopoDS.TopoDS_Shape Shape1) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_LoadS1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(Shape1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the second shape. The parameter is named Shape1 but supplies shape two.
  /// </summary>
  public void LoadS2(TopoDS.TopoDS_Shape Shape1) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_LoadS2(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(Shape1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs the distance computation on the loaded shapes and returns whether it succeeded; IsDone
  /// can be queried afterwards for the same state.
  /// </summary>
  public bool Perform() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Perform(swigCPtr);
    return ret;
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Number of solution pairs found. Following Open CASCADE numbering, valid indices N for the
  /// per-solution methods below run from 1 to this count.
  /// </summary>
  public int NbSolution() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_NbSolution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the minimum distance itself, not its square, unlike SquareDistance in the ExtCC, ExtCF
  /// and ExtFF classes.
  /// </summary>
  public double Value() {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Value(swigCPtr);
    return ret;
  }

  public bool InnerSolution() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_InnerSolution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper, which the caller disposes independently of this
  /// calculator.
  /// </summary>
  public gp.gp_Pnt PointOnShape1(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_PointOnShape1(swigCPtr, N), true);
    return ret;
  }

  public gp.gp_Pnt PointOnShape2(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_PointOnShape2(swigCPtr, N), true);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to BRepExtrema_SupportType. The result tells whether solution
  /// N lies on a vertex, an edge or a face of shape 1, which decides which ParOn method applies.
  /// </summary>
  public BRepExtrema_SupportType SupportTypeShape1(int N) {
    BRepExtrema_SupportType ret = (BRepExtrema_SupportType)OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportTypeShape1(swigCPtr, N);
    return ret;
  }

  public BRepExtrema_SupportType SupportTypeShape2(int N) {
    BRepExtrema_SupportType ret = (BRepExtrema_SupportType)OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportTypeShape2(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// Returns an owning TopoDS_Shape wrapper for the vertex, edge or face that carries solution N.
  /// </summary>
  public TopoDS.TopoDS_Shape SupportOnShape1(int N) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportOnShape1(swigCPtr, N), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape SupportOnShape2(int N) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SupportOnShape2(swigCPtr, N), true);
    return ret;
  }

  /// <summary>
  /// Writes the curve parameter of solution N into t. It only applies when SupportTypeShape1(N) is
  /// an edge; otherwise the native error is rethrown by the check below.
  /// </summary>
  public void ParOnEdgeS1(int N, ref double t) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnEdgeS1(swigCPtr, N, ref t);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ParOnEdgeS2(int N, ref double t) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnEdgeS2(swigCPtr, N, ref t);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the surface parameters u and v of solution N; these only apply when the support on
  /// shape 1 is a face.
  /// </summary>
  public void ParOnFaceS1(int N, ref double u, ref double v) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnFaceS1(swigCPtr, N, ref u, ref v);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ParOnFaceS2(int N, ref double u, ref double v) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_ParOnFaceS2(swigCPtr, N, ref u, ref v);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The output stream is passed as an opaque SWIG pointer type, so the caller must obtain a native
  /// stream handle.
  /// </summary>
  public void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Flag and algorithm are stored as int values for the next Perform to use.
  /// </summary>
  public void SetFlag(global::Extrema.Extrema_ExtFlag F) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetFlag(swigCPtr, (int)F);
  }

  public void SetAlgo(global::Extrema.Extrema_ExtAlgo A) {
    OCCwrapCSharpPINVOKE.BRepExtrema_DistShapeShape_SetAlgo(swigCPtr, (int)A);
  }

}
}
