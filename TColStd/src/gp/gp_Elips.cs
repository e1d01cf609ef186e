/*
 * Wraps a native object built from a gp_Ax2 and two radii, and returns those radii and the
 * position through getters. The constructor is the only public way to create one, and Position
 * returns a new owning gp_Ax2 wrapper.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Elips : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Elips(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Elips(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Elips obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Elips() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Elips(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The major and minor radii reach native code with no validation in .NET. Any native error
  /// during construction surfaces as the rethrown pending exception.
  /// </summary>
  public gp_Elips(gp_Ax2 A2, double MajorRadius, double MinorRadius) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Elips(gp_Ax2.getCPtr(A2), MajorRadius, MinorRadius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Elips_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Elips_MinorRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call gives a separate gp_Ax2 wrapper that deletes its pointer when disposed.
  /// </summary>
  public gp_Ax2 Position() {
    gp_Ax2 ret = new gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.gp_Elips_Position(swigCPtr), true);
    return ret;
  }

}

}
