/*
 * Wraps a native point distribution along an Adaptor3d_Curve between parameters U1 and U2, set up
 * either from an Abscissa value or from a point count. The constructor runs the native setup and
 * owns the result, and NbPoints and Parameter then read from that same object. Dispose zeroes the
 * handle, so the reads must come before it.
 */
namespace GCPnts {

using System;
using System.Runtime.InteropServices;

public class GCPnts_UniformAbscissa : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed objects so the owner stays reachable; owning wrappers leave it null.
  /// </summary>
  protected object swigParent;

  internal GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GCPnts_UniformAbscissa(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GCPnts_UniformAbscissa obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GCPnts_UniformAbscissa() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GCPnts_UniformAbscissa(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The ref on C is never used to reassign it; only C's handle is passed, so C must already hold a
  /// curve when the call is made.
  /// </summary>
  public GCPnts_UniformAbscissa(ref Adaptor3d.Adaptor3d_Curve C, double Abscissa, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_0(Adaptor3d.Adaptor3d_Curve.getCPtr(C), Abscissa, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A call with an int such as 10 binds here, while 10.0 binds to the Abscissa overload above,
  /// because C# prefers the exact int match.
  /// </summary>
  public GCPnts_UniformAbscissa(ref Adaptor3d.Adaptor3d_Curve C, int NbPoints, double U1, double U2) : this(SWIG.OCCwrapCSharpPINVOKE.new_GCPnts_UniformAbscissa__SWIG_1(Adaptor3d.Adaptor3d_Curve.getCPtr(C), NbPoints, U1, U2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    // Read straight from the native object, with no pending-exception check afterward.
    int ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_NbPoints(swigCPtr);
    return ret;
  }

  public double Parameter(int Index) {
    // The wrapper checks no bounds on Index and passes it unchanged.
    double ret = SWIG.OCCwrapCSharpPINVOKE.GCPnts_UniformAbscissa_Parameter(swigCPtr, Index);
    return ret;
  }

}

}
