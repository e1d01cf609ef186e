/*
 * Wraps a native curve-property evaluator. The constructor builds it from a curve C, an int N and
 * a Resolution, and SetParameter hands it a parameter U. Value, IsTangentDefined, Tangent,
 * Curvature and Normal then read results back. None of these queries takes a parameter, so each
 * reads whatever state the native object holds after the latest SetParameter. Disposal deletes the
 * native object at most once, and only when this wrapper owns it.
 */
namespace GeomLProp {

using System;
using System.Runtime.InteropServices;

public class GeomLProp_CLProps : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomLProp_CLProps(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomLProp_CLProps obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomLProp_CLProps() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomLProp_CLProps(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created before the body runs. A native error is queued as a pending
  /// exception and rethrown here, after the wrapper already holds the pointer with ownership set.
  /// </summary>
  public GeomLProp_CLProps(Geom.Geom_Curve C, int N, double Resolution) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomLProp_CLProps(Standard.Standard_Transient.getCPtr(C), N, Resolution), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetParameter(double U) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_SetParameter(swigCPtr, U);
  }

  public gp.gp_Pnt Value() {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Value(swigCPtr), true);
    return ret;
  }

  public bool IsTangentDefined() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_IsTangentDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// D is never reassigned; only its native pointer is passed, so the caller's gp_Dir object is
  /// used in place. A native error is rethrown after the call.
  /// </summary>
  public void Tangent(ref gp.gp_Dir D) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Tangent(swigCPtr, gp.gp_Dir.getCPtr(D));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Curvature() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Curvature(swigCPtr);
    return ret;
  }

  public void Normal(ref gp.gp_Dir N) {
    SWIG.OCCwrapCSharpPINVOKE.GeomLProp_CLProps_Normal(swigCPtr, gp.gp_Dir.getCPtr(N));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
