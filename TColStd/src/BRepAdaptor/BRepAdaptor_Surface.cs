/*
 * Wraps a native adaptor that presents a topological face as a surface. It has no managed base
 * class, so it declares the ownership flag and parent reference itself. Building one from a face
 * creates a native object that this wrapper owns. Surface() returns the geometric surface adaptor
 * as a new owning wrapper, and Dispose or the finalizer frees the native side at most once.
 */
namespace BRepAdaptor {

using System;
using System.Runtime.InteropServices;

public class BRepAdaptor_Surface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. It is set to false before the delete, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for wrappers that do not own their memory, so the object that does own it stays
  /// reachable while this one is alive.
  /// </summary>
  protected object swigParent;

  internal BRepAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepAdaptor_Surface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(BRepAdaptor_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepAdaptor_Surface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepAdaptor_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Disposal is finished, so the finalizer is not needed; a later Dispose call finds a zero
      // handle and does nothing.
      GC.SuppressFinalize(this);
    }
  }

  public BRepAdaptor_Surface(TopoDS.TopoDS_Face F) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepAdaptor_Surface(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeomAdaptor.GeomAdaptor_Surface Surface() {
    GeomAdaptor.GeomAdaptor_Surface ret = new GeomAdaptor.GeomAdaptor_Surface(SWIG.OCCwrapCSharpPINVOKE.BRepAdaptor_Surface_Surface(swigCPtr), true);
    return ret;
  }

}

}
