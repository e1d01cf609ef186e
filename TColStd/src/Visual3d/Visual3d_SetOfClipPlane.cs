/*
 * Wraps a native set of clip planes with Add, Remove, Contains, Extent, IsEmpty and Clear. It also
 * offers Union, Intersection, Difference and subset tests against another set. Each method
 * forwards swigCPtr and the argument handles to OCCwrapCSharpPINVOKE. Lifetime follows
 * swigCMemOwn: Dispose, or the finalizer through Dispose, deletes the native set only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Visual3d {
public class Visual3d_SetOfClipPlane : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native set. It is cleared once the set
  /// is deleted.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding the parent keeps it reachable while this view into
  /// its memory is in use.
  /// </summary>
  protected object swigParent;

  internal Visual3d_SetOfClipPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false. An owning wrapper needs no reference to
  /// keep another object alive.
  /// </summary>
  internal Visual3d_SetOfClipPlane(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of .NET
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(Visual3d_SetOfClipPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_SetOfClipPlane() {
    Dispose();
  }

  /// <summary>
  /// The lock covers the check-then-clear of the ownership flag, so Dispose called from two paths
  /// deletes at most once. The handle is zeroed even when this wrapper does not own the set.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Visual3d_SetOfClipPlane(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Visual3d_SetOfClipPlane() : this(OCCwrapCSharpPINVOKE.new_Visual3d_SetOfClipPlane(), true) {
  }

  public int Extent() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_IsEmpty(swigCPtr);
    return ret;
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns the native call's boolean after checking for a pending native exception.
  /// </summary>
  public bool Add(Visual3d_ClipPlane T) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Visual3d_ClipPlane T) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing here; any result is left in the native set behind swigCPtr. A null B is sent
  /// as a zero handle.
  /// </summary>
  public void Union(Visual3d_SetOfClipPlane B) {
    OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Union(swigCPtr, Visual3d_SetOfClipPlane.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Intersection(Visual3d_SetOfClipPlane B) {
    OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Intersection(swigCPtr, Visual3d_SetOfClipPlane.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Difference(Visual3d_SetOfClipPlane B) {
    OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Difference(swigCPtr, Visual3d_SetOfClipPlane.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Visual3d_ClipPlane T) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsASubset(Visual3d_SetOfClipPlane S) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_IsASubset(swigCPtr, Visual3d_SetOfClipPlane.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes S's handle and returns the native answer. A recorded native error is thrown before that
  /// value is returned.
  /// </summary>
  public bool IsAProperSubset(Visual3d_SetOfClipPlane S) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_SetOfClipPlane_IsAProperSubset(swigCPtr, Visual3d_SetOfClipPlane.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
