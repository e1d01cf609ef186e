/*
 * Wraps a native extremum search between two faces. For each extremum it returns the squared
 * distance, the (U, V) parameters on each face and the points on them. Initialize takes only the
 * second face and Perform takes both, so the default constructor needs Initialize before Perform;
 * the two-face constructor takes both faces at once. Results are read by index N once IsDone is
 * true. The native object is freed on Dispose or finalization only when this wrapper owns it.
 */
namespace BRepExtrema {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class BRepExtrema_ExtFF : IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native object. The flag is cleared before the delete, so
        /// a repeat call cannot free it twice.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        internal BRepExtrema_ExtFF(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Keeps the owner reachable only when the native memory is borrowed from it.
        /// </summary>
        internal BRepExtrema_ExtFF(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_ExtFF obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepExtrema_ExtFF() {
            Dispose();
        }

        /// <summary>
        /// Serialized by the lock. After this call the handle is zero, and finalization is
        /// suppressed.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtFF(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

    
  public BRepExtrema_ExtFF() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtFF__SWIG_0(), true) {
  }

  public BRepExtrema_ExtFF(TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtFF__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Prepares the native search with the second face; Perform is then called with both faces.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Face F2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_Initialize(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Face F1, TopoDS.TopoDS_Face F2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_Perform(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F1), TopoDS.TopoDS_Face.getCPtr(F2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// True when the faces are parallel, so the distance between them is constant rather than reached
  /// at isolated points.
  /// </summary>
  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_IsParallel(swigCPtr);
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_NbExt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the squared distance of extremum N; Math.Sqrt gives the gap, e.g. 4.0 yields 2.0.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_SquareDistance(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// Writes the surface parameters on the first face into U and V, and the check afterwards
  /// rethrows any error the native call recorded.
  /// </summary>
  public void ParameterOnFace1(int N, ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_ParameterOnFace1(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ParameterOnFace2(int N, ref double U, ref double V) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_ParameterOnFace2(swigCPtr, N, ref U, ref V);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper, which the caller disposes separately from this object.
  /// </summary>
  public gp.gp_Pnt PointOnFace1(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_PointOnFace1(swigCPtr, N), true);
    return ret;
  }

  public gp.gp_Pnt PointOnFace2(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtFF_PointOnFace2(swigCPtr, N), true);
    return ret;
  }

}
}
