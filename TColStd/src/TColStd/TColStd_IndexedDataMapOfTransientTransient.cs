/*
 * Wraps a native indexed map whose keys and items are both Standard_Transient handles. Each pair
 * is reachable either by the int index that Add returns or by its key. The class keeps its own
 * pointer to the native map, alongside the upcast pointer held by TCollection_BasicMap. Its
 * Dispose deletes the native map only when this wrapper owns it, then hands on to the base
 * Dispose. Methods that take a handle rethrow pending native exceptions, while index-only methods
 * skip that check.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_IndexedDataMapOfTransientTransient : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Pointer to the map as its own native type; the base class holds the separately computed upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer run through SWIGUpcast, while swigCPtr keeps the original.
  /// That is why every method here passes swigCPtr rather than anything from the base.
  /// </summary>
  internal TColStd_IndexedDataMapOfTransientTransient(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent variant used for non-owning wrappers, such as the one Assign returns.
  /// </summary>
  internal TColStd_IndexedDataMapOfTransientTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null map argument reaches native code as a null
  /// pointer instead of failing in C#.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_IndexedDataMapOfTransientTransient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so cleanup logic lives in one place.
  /// </summary>
  ~TColStd_IndexedDataMapOfTransientTransient() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this, so an explicit call and the finalizer cannot both delete.
  /// swigCMemOwn is cleared before the native delete and the handle is zeroed afterwards, so a
  /// second call skips straight to base.Dispose. A non-owning map only drops its handle.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_IndexedDataMapOfTransientTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// NbBuckets is passed straight to the native constructor; the parameterless overload below
  /// leaves that choice to native code.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_0(NbBuckets), true) {
  }

  public TColStd_IndexedDataMapOfTransientTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_IndexedDataMapOfTransientTransient__SWIG_1(), true) {
  }

  /// <summary>
  /// Copies Other into this map natively and returns a non-owning wrapper with this as parent over
  /// the returned pointer. Disposing the result therefore never deletes the native map.
  /// </summary>
  public TColStd_IndexedDataMapOfTransientTransient Assign(TColStd_IndexedDataMapOfTransientTransient Other) {
    TColStd_IndexedDataMapOfTransientTransient ret = new TColStd_IndexedDataMapOfTransientTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Assign(swigCPtr, TColStd_IndexedDataMapOfTransientTransient.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Clear(swigCPtr);
  }

  public int Add(Standard.Standard_Transient K, Standard.Standard_Transient I) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Add(swigCPtr, Standard.Standard_Transient.getCPtr(K), Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int I, Standard.Standard_Transient K, Standard.Standard_Transient T) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Substitute(swigCPtr, I, Standard.Standard_Transient.getCPtr(K), Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_RemoveLast(swigCPtr);
  }

  public bool Contains(Standard.Standard_Transient K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based lookups take only an int, so they skip the pending-exception check. Each returns a
  /// new owning Standard_Transient wrapper.
  /// </summary>
  public Standard.Standard_Transient FindKey(int I) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindKey(swigCPtr, I), true);
    return ret;
  }

  public Standard.Standard_Transient FindFromIndex(int I) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromIndex(swigCPtr, I), true);
    return ret;
  }

  public Standard.Standard_Transient ChangeFromIndex(int I) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ChangeFromIndex(swigCPtr, I), true);
    return ret;
  }

  public int FindIndex(Standard.Standard_Transient K) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindIndex(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key-based lookups convert K and check for a pending exception before the owning wrapper is
  /// returned.
  /// </summary>
  public Standard.Standard_Transient FindFromKey(Standard.Standard_Transient K) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromKey(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Standard.Standard_Transient ChangeFromKey(Standard.Standard_Transient K) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ChangeFromKey(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native pointer untouched, with no wrapper, no ownership flag and no
  /// pending-exception check. How to read it and how long it stays usable are left to the caller.
  /// </summary>
  public IntPtr FindFromKey1(Standard.Standard_Transient K) {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_FindFromKey1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    return ret;
  }

  /// <summary>
  /// Same raw-pointer result as FindFromKey1, taken from the change entry point.
  /// </summary>
  public IntPtr ChangeFromKey1(Standard.Standard_Transient K) {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_IndexedDataMapOfTransientTransient_ChangeFromKey1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    return ret;
  }

}

}
