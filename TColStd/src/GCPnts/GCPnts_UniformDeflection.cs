/*
 * Wraps a native point distribution along an Adaptor3d_Curve driven by a Deflection value,
 * optionally limited to U1 to U2. The three constructors call separate native entry points and own
 * the result. NbPoints, Parameter and Value then read from that object by index, so they need the
 * object to be not yet disposed.
 */
namespace GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_UniformDeflection : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GCPnts_UniformDeflection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GCPnts_UniformDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GCPnts_UniformDeflection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_UniformDeflection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_UniformDeflection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only C's handle is passed; the ref parameter is not reassigned by this wrapper.
  /// </summary>
  public GCPnts_UniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_0(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passing WithControl calls the fifth native entry point; leaving it out selects the
  /// four-argument overload below, which uses a different native entry point.
  /// </summary>
  public GCPnts_UniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2, bool WithControl) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2, WithControl), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same range arguments as the overload above, but without the control flag.
  /// </summary>
  public GCPnts_UniformDeflection(ref Adaptor3d.Adaptor3d_Curve C, double Deflection, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformDeflection__SWIG_2(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Deflection, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    // No pending-exception check follows these reads, unlike the constructors.
    int ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_NbPoints(swigCPtr);
    return ret;
  }

  public double Parameter(int Index) {
    // Index goes to the native call unchanged, with no bounds check here.
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Parameter(swigCPtr, Index);
    return ret;
  }

  public gp.gp_Pnt Value(int Index) {
    // Each call wraps a new owning gp_Pnt, so two calls with the same Index give two distinct
    // managed objects.
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformDeflection_Value(swigCPtr, Index), true);
    return ret;
  }

}

}
