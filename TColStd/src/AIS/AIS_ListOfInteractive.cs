/*
 * Owns or borrows a native list of interactive objects; AIS_InteractiveContext.DisplayedObjects
 * takes it, and Extent reads its size. swigCMemOwn records ownership. Dispose, called directly or
 * from the finalizer, deletes the native list only when this wrapper owns it, then zeroes the
 * handle.
 */
namespace AIS {

using System;
using System.Runtime.InteropServices;

public class AIS_ListOfInteractive : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the parent stays reachable while this wrapper points into
  /// memory the parent owns.
  /// </summary>
  protected object swigParent;

  internal AIS_ListOfInteractive(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal AIS_ListOfInteractive(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(AIS_ListOfInteractive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AIS_ListOfInteractive() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. Together with zeroing the handle below, this
          // turns any repeated Dispose call into a no-op.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AIS_ListOfInteractive(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AIS_ListOfInteractive() : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_ListOfInteractive__SWIG_0(), true) {
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.AIS_ListOfInteractive_Extent(swigCPtr);
    return ret;
  }

}

}
