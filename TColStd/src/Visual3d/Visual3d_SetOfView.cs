/*
 * Standalone IDisposable wrapper around a native set of Visual3d_View handles, with no managed
 * base class. When created through the public constructor, it owns the native set and deletes it
 * in Dispose or from its finalizer. Internally created instances may borrow memory and keep the
 * owning object referenced. Membership changes go through Add, Remove, Clear, Union, Intersection
 * and Difference. Extent, IsEmpty, Contains and the two subset tests read the set. Calls taking a
 * managed object rethrow any native exception recorded during the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Visual3d {
public class Visual3d_SetOfView : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only while it is true does Dispose call the native delete, and Dispose resets
  /// it first.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of borrowed memory so that owner cannot be collected and finalized while this
  /// wrapper is still in use.
  /// </summary>
  protected object swigParent;

  internal Visual3d_SetOfView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only for non-owning instances.
  /// </summary>
  internal Visual3d_SetOfView(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Visual3d_SetOfView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for undisposed wrappers, delegating to Dispose.
  /// </summary>
  ~Visual3d_SetOfView() {
    Dispose();
  }

  /// <summary>
  /// Guarded by a lock. The native set is deleted at most once, because the flag check fails after
  /// the first delete and the handle is reset to zero; finalization is then suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_Visual3d_SetOfView(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Visual3d_SetOfView() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_SetOfView(), true) {
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_IsEmpty(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Clear(swigCPtr);
  }

  /// <summary>
  /// The view is handed over as its Standard_Transient handle; the result is returned only if no
  /// native exception is pending.
  /// </summary>
  public bool Add(Visual3d_View T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Visual3d_View T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other set is converted with getCPtr, where null becomes a zero pointer; a recorded native
  /// exception is rethrown after the call.
  /// </summary>
  public void Union(Visual3d_SetOfView B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Union(swigCPtr, Visual3d_SetOfView.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Intersection(Visual3d_SetOfView B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Intersection(swigCPtr, Visual3d_SetOfView.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Difference(Visual3d_SetOfView B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Difference(swigCPtr, Visual3d_SetOfView.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Visual3d_View T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is the set compared against this one, converted as in the operations above.
  /// </summary>
  public bool IsASubset(Visual3d_SetOfView S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_IsASubset(swigCPtr, Visual3d_SetOfView.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAProperSubset(Visual3d_SetOfView S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfView_IsAProperSubset(swigCPtr, Visual3d_SetOfView.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
