/*
 * Holds a native multi-point whose only operation is Dump, which writes it to a native output
 * stream and rethrows any native error left pending. Dispose, explicit or from the finalizer,
 * deletes the native object only when swigCMemOwn is set, then zeroes the handle so later calls do
 * nothing.
 */
namespace AppParCurves {

using System;
using System.Runtime.InteropServices;

public class AppParCurves_MultiPoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal AppParCurves_MultiPoint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent reference is kept only for borrowed wrappers, so the owner stays reachable while
    // this wrapper points into its memory.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(AppParCurves_MultiPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppParCurves_MultiPoint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppParCurves_MultiPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.AppParCurves_MultiPoint_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
