/*
 * Wraps a native extremum search between an edge and a face. For each extremum it reports the
 * squared distance, the parameter on the edge, the (U, V) parameters on the face and the matching
 * points. A caller builds it with both shapes, or builds it empty and then calls Initialize and
 * Perform, each of which takes the edge and the face. IsDone should be checked before the indexed
 * queries, and disposal follows the same SWIG ownership pattern as the other wrappers here.
 */
namespace BRepExtrema {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class BRepExtrema_ExtCF : IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        protected bool swigCMemOwn;
        /// <summary>
        /// Stored only for a borrowed pointer, so the owner stays reachable while this wrapper uses
        /// its memory.
        /// </summary>
        protected object swigParent;

        internal BRepExtrema_ExtCF(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal BRepExtrema_ExtCF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// A null argument becomes a zero handle rather than a NullReferenceException.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_ExtCF obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepExtrema_ExtCF() {
            Dispose();
        }

        /// <summary>
        /// The lock and the cleared ownership flag together keep an explicit Dispose and the
        /// finalizer from deleting the native object twice.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtCF(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

    
  public BRepExtrema_ExtCF() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCF__SWIG_0(), true) {
  }

  public BRepExtrema_ExtCF(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCF__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both shapes, whereas the Initialize methods of ExtCC and ExtFF take only the second
  /// shape.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_Initialize(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_Perform(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_IsDone(swigCPtr);
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_NbExt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a squared distance; for example, 0.25 means the two points are 0.5 apart.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_SquareDistance(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// True when the edge runs parallel to the face, so the distance is constant rather than reached
  /// at isolated points.
  /// </summary>
  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_IsParallel(swigCPtr);
    return ret;
  }

  public double ParameterOnEdge(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_ParameterOnEdge(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// Writes the face parameters of extremum N into U and V, and the check afterwards rethrows any
  /// error the native call recorded.
  /// </summary>
  public void ParameterOnFace(int N, ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_ParameterOnFace(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point results are new owning gp_Pnt wrappers whose lifetime is independent of this object.
  /// </summary>
  public gp.gp_Pnt PointOnEdge(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_PointOnEdge(swigCPtr, N), true);
    return ret;
  }

  public gp.gp_Pnt PointOnFace(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCF_PointOnFace(swigCPtr, N), true);
    return ret;
  }

}
}
