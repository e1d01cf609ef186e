/*
 * Wraps a native plane built from a gp_Pnt and a gp_Dir. Coefficients writes four doubles back
 * through ref parameters. Axis and XAxis each return a new owning gp_Ax1 wrapper.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Pln : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Pln(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Pln(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Pln obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Pln() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Pln(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Pln(gp_Pnt P, gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Pln(gp_Pnt.getCPtr(P), gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four ref arguments receive their values from native code. C# requires them to be
  /// definitely assigned before the call, so callers pass initialised locals.
  /// </summary>
  public void Coefficients(ref double A, ref double B, ref double C, ref double D) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Coefficients(swigCPtr, ref A, ref B, ref C, ref D);
  }

  public gp_Ax1 Axis() {
    gp_Ax1 ret = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_Pln_Axis(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// XAxis and Axis are separate native calls, and each yields its own wrapper to dispose.
  /// </summary>
  public gp_Ax1 XAxis() {
    gp_Ax1 ret = new gp_Ax1(SWIG.OCCwrapCSharpPINVOKE.gp_Pln_XAxis(swigCPtr), true);
    return ret;
  }

}

}
