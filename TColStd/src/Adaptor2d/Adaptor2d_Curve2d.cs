/*
 * Holds a native 2D curve adaptor handle and offers no operation beyond disposal. swigCMemOwn
 * decides whether Dispose, explicit or from the finalizer, deletes the native object.
 */
namespace Adaptor2d {

using System;
using System.Runtime.InteropServices;

public class Adaptor2d_Curve2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Adaptor2d_Curve2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Adaptor2d_Curve2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only when this wrapper does not own its memory, so the parent outlives
    // this borrowed view.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing a missing curve raises no managed exception
  /// here.
  /// </summary>
  internal static HandleRef getCPtr(Adaptor2d_Curve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Adaptor2d_Curve2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Adaptor2d_Curve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


}

}
