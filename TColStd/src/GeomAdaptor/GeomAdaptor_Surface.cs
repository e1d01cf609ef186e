/*
 * Holds a native surface pointer in a disposable wrapper. Surface returns a new owning
 * Geom_Surface wrapper for the surface held. The finalizer and Dispose share one path, which frees
 * the native object only when this wrapper owns it.
 */
namespace GeomAdaptor {

using System;
using System.Runtime.InteropServices;

public class GeomAdaptor_Surface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal GeomAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomAdaptor_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAdaptor_Surface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete and the handle is zeroed after it, so a
          // second Dispose or a later finalizer finds nothing left to free.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAdaptor_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Geom.Geom_Surface Surface() {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.GeomAdaptor_Surface_Surface(swigCPtr), true);
    return ret;
  }

}

}
