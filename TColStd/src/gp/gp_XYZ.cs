/*
 * Wraps a native coordinate triple. The public constructor allocates it from X, Y and Z and owns
 * it. gp_Vec both builds vectors from it and returns it from XYZ.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_XYZ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_XYZ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_XYZ(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_XYZ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_XYZ() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_XYZ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The three values are passed in order to the native constructor, with no checks on this side.
  /// </summary>
  public gp_XYZ(double X, double Y, double Z) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_XYZ(X, Y, Z), true) {
  }

}

}
