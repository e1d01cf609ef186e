/*
 * Wraps a native extremum search between two edges, exposing each extremum found with its squared
 * distance, points and curve parameters. Either use the two-edge constructor, or use the default
 * constructor, then Initialize with the second edge and Perform with the first. IsDone should be
 * true before any result is read. Every result method forwards its index N unchanged to the native
 * side. Ownership, disposal and null handling follow the same SWIG pattern as the other wrappers
 * in this namespace.
 */
namespace BRepExtrema {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class BRepExtrema_ExtCC : IDisposable {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Only when true does Dispose delete the native object. The flag is cleared first, so
        /// deletion happens once.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        internal BRepExtrema_ExtCC(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal BRepExtrema_ExtCC(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BRepExtrema_ExtCC obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepExtrema_ExtCC() {
            Dispose();
        }

        /// <summary>
        /// The handle is zeroed even for a borrowed object, so the wrapper cannot reach that memory
        /// again after Dispose.
        /// </summary>
        public virtual void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_BRepExtrema_ExtCC(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
            }
        }

    
  public BRepExtrema_ExtCC() : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCC__SWIG_0(), true) {
  }

  public BRepExtrema_ExtCC(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) : this(OCCwrapCSharpPINVOKE.new_BRepExtrema_ExtCC__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the second edge only. Perform then supplies the first edge, so one Initialize can be
  /// followed by several Perform calls with different first edges.
  /// </summary>
  public void Initialize(TopoDS.TopoDS_Edge E2) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_Initialize(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(TopoDS.TopoDS_Edge E1) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_Perform(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_IsDone(swigCPtr);
    return ret;
  }

  public int NbExt() {
    int ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_NbExt(swigCPtr);
    return ret;
  }

  /// <summary>
  /// True when the edges are parallel, so their distance is constant along the overlap rather than
  /// reached at isolated points.
  /// </summary>
  public bool IsParallel() {
    bool ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_IsParallel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the squared distance of extremum N; take the square root for a length, e.g. 9.0 gives
  /// 3.0.
  /// </summary>
  public double SquareDistance(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_SquareDistance(swigCPtr, N);
    return ret;
  }

  public double ParameterOnE1(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_ParameterOnE1(swigCPtr, N);
    return ret;
  }

  /// <summary>
  /// Returns an owning gp_Pnt wrapper, which the caller disposes or leaves to its finalizer.
  /// </summary>
  public gp.gp_Pnt PointOnE1(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_PointOnE1(swigCPtr, N), true);
    return ret;
  }

  public double ParameterOnE2(int N) {
    double ret = OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_ParameterOnE2(swigCPtr, N);
    return ret;
  }

  public gp.gp_Pnt PointOnE2(int N) {
    gp.gp_Pnt ret = new gp.gp_Pnt(OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_PointOnE2(swigCPtr, N), true);
    return ret;
  }

  /// <summary>
  /// The four squared distances come back through the ref doubles. The points are sent as native
  /// handles, so the C# ref variables are never rebound, and a null point is sent as a zero handle.
  /// </summary>
  public void TrimmedSquareDistances(ref double dist11, ref double distP12, ref double distP21, ref double distP22, ref gp.gp_Pnt P11, ref gp.gp_Pnt P12, ref gp.gp_Pnt P21, ref gp.gp_Pnt P22) {
    OCCwrapCSharpPINVOKE.BRepExtrema_ExtCC_TrimmedSquareDistances(swigCPtr, ref dist11, ref distP12, ref distP21, ref distP22, gp.gp_Pnt.getCPtr(P11), gp.gp_Pnt.getCPtr(P12), gp.gp_Pnt.getCPtr(P21), gp.gp_Pnt.getCPtr(P22));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
