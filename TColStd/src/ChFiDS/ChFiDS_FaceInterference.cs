/*
 * Wraps a native face-interference record in a disposable .NET class. It uses the same ownership
 * scheme as the common-point wrapper: an owned handle deleted once under a lock, and a parent
 * reference kept only for non-owning instances. The record holds a line index, an orientation, two
 * 2D curves and two parameters. SetInterference sets the index, orientation and both curves in one
 * call, while the other setters change one value each.
 */
namespace ChFiDS {
            using System;
            using System.Runtime.InteropServices;

            public class ChFiDS_FaceInterference : IDisposable {
  /// <summary>
  /// Native pointer for this record; zeroed by Dispose, after which calls pass a zero handle.
  /// </summary>
  private  HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native record; cleared first so a second Dispose cannot delete
  /// again.
  /// </summary>
  protected  Boolean swigCMemOwn;
  /// <summary>
  /// Kept only when not owning memory, so the owning object stays reachable while this wrapper is
  /// alive.
  /// </summary>
  protected  Object swigParent;

  internal ChFiDS_FaceInterference(IntPtr cPtr, Boolean cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFiDS_FaceInterference(IntPtr cPtr, Boolean cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Null wrappers map to a zero pointer so callers can pass null without a null-reference
  /// exception here.
  /// </summary>
  internal static HandleRef getCPtr(ChFiDS_FaceInterference obj) {
    if(obj != null) {
    return obj.swigCPtr;
    } else {
    return new HandleRef(null, IntPtr.Zero); 
    }
  }

  /// <summary>
  /// Fallback release of owned native memory when Dispose is not called.
  /// </summary>
  ~ChFiDS_FaceInterference() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises disposal with the finalizer; the zero-handle check makes repeated calls
  /// harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_FaceInterference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      }
  }
  public ChFiDS_FaceInterference() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_FaceInterference(), true) {}
  public void SetInterference(int LineIndex, TopAbs.TopAbs_Orientation Trans, Geom2d.Geom2d_Curve PCurv1, Geom2d.Geom2d_Curve PCurv2) {
    // Both curves go through the base transient type's handle accessor; the orientation is sent as
    // its int value.
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetInterference(swigCPtr, LineIndex, (int)Trans, Standard.Standard_Transient.getCPtr(PCurv1), Standard.Standard_Transient.getCPtr(PCurv2));
    // Rethrows in .NET any error the native call queued instead of throwing across the boundary.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value-only setters like this one skip the pending-exception check.
  /// </summary>
  public void SetTransition(TopAbs.TopAbs_Orientation Trans) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetTransition(swigCPtr, (int)Trans); }
  public void SetFirstParameter(double U1) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetFirstParameter(swigCPtr, U1); }
  public void SetLastParameter(double U1) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetLastParameter(swigCPtr, U1); }
  /// <summary>
  /// The flag is passed through unchanged, so one setter can reach either stored parameter.
  /// </summary>
  public void SetParameter(double U1, bool IsFirst) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetParameter(swigCPtr, U1, IsFirst); }
  public int LineIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_LineIndex(swigCPtr);
    return ret;
  }

  public void SetLineIndex(int I) { SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_SetLineIndex(swigCPtr, I); }
  public TopAbs.TopAbs_Orientation Transition() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_Transition(swigCPtr);
    return ret;
  }

  public Geom2d.Geom2d_Curve PCurveOnFace() {
    // Wrapped as owner of the returned pointer, so disposing the result deletes that native
    // object.
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_PCurveOnFace(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve PCurveOnSurf() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_PCurveOnSurf(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped as owning, the same as PCurveOnFace.
  /// </summary>
  public Geom2d.Geom2d_Curve ChangePCurveOnFace() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_ChangePCurveOnFace(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangePCurveOnSurf() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_ChangePCurveOnSurf(swigCPtr), true);
    return ret;
  }

  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_FirstParameter(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_LastParameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as given to choose which stored parameter is read.
  /// </summary>
  public double Parameter(bool IsFirst) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_FaceInterference_Parameter(swigCPtr, IsFirst);
    return ret;
  }

}

}
