/*
 * Standalone IDisposable wrapper, with no managed base, around a native set of Visual3d_Light
 * handles. The public constructor makes a set that this wrapper owns and deletes on Dispose or
 * finalization. Internally built instances can instead borrow the native memory and hold a
 * reference to the object that owns it. Add, Remove and Clear change membership, and Union,
 * Intersection and Difference take another set and return nothing. Extent, IsEmpty, Contains,
 * IsASubset and IsAProperSubset are queries. Every call that takes a managed argument rethrows any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Visual3d {
public class Visual3d_SetOfLight : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native set; Dispose clears it before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed instances; holding it keeps the owning object reachable while this
  /// wrapper still points into its memory.
  /// </summary>
  protected object swigParent;

  internal Visual3d_SetOfLight(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when this wrapper does not own the memory, because an owner needs no
  /// one else kept alive.
  /// </summary>
  internal Visual3d_SetOfLight(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null set maps to a zero handle, which lets set operations pass null down to the native side.
  /// </summary>
  internal static HandleRef getCPtr(Visual3d_SetOfLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed explicitly; Dispose then releases the native set if
  /// it is owned.
  /// </summary>
  ~Visual3d_SetOfLight() {
    Dispose();
  }

  /// <summary>
  /// The delete happens only for a live, owned pointer. Because the flag is cleared and the handle
  /// is zeroed, a second call, whether explicit or from the finalizer, does nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_Visual3d_SetOfLight(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Visual3d_SetOfLight() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_SetOfLight(), true) {
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_IsEmpty(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Clear(swigCPtr);
  }

  /// <summary>
  /// The light is passed as its Standard_Transient handle, and the native result is returned unless
  /// an exception was recorded during the call.
  /// </summary>
  public bool Add(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// B is converted through getCPtr, so a null B arrives as a zero pointer; a native exception
  /// raised by the operation is rethrown here.
  /// </summary>
  public void Union(Visual3d_SetOfLight B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Union(swigCPtr, Visual3d_SetOfLight.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Intersection(Visual3d_SetOfLight B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Intersection(swigCPtr, Visual3d_SetOfLight.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Difference(Visual3d_SetOfLight B) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Difference(swigCPtr, Visual3d_SetOfLight.getCPtr(B));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// S is the other set in the comparison and is converted the same way as in the set operations
  /// above.
  /// </summary>
  public bool IsASubset(Visual3d_SetOfLight S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_IsASubset(swigCPtr, Visual3d_SetOfLight.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAProperSubset(Visual3d_SetOfLight S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_SetOfLight_IsAProperSubset(swigCPtr, Visual3d_SetOfLight.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
