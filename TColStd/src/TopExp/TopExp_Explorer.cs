/*
 * Iterates, through a native explorer object, over the shapes of a requested kind found in a given
 * shape. The public constructor starts the explorer on a shape and a kind, and callers then loop
 * with More, Current and Next. The wrapper owns the native explorer it creates and deletes it
 * once, on Dispose or finalization.
 */
namespace TopExp {

using System;
using System.Runtime.InteropServices;

public class TopExp_Explorer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopExp_Explorer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopExp_Explorer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopExp_Explorer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopExp_Explorer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// ToFind is passed as its integer code, so TopAbs_FACE goes over as 4; a native exception raised
  /// while starting is rethrown.
  /// </summary>
  public TopExp_Explorer(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_ShapeEnum ToFind) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopExp_Explorer(TopoDS.TopoDS_Shape.getCPtr(S), (int)ToFind), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Next(swigCPtr);
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so calling it twice at one position yields two
  /// wrappers to dispose.
  /// </summary>
  public TopoDS.TopoDS_Shape Current() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopExp_Explorer_Current(swigCPtr), true);
    return ret;
  }

}

}
