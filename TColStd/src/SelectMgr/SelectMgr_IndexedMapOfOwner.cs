/*
 * Wraps a native indexed map of entity owners. Adding a key yields an integer index, and keys can
 * be looked up by index or by value. Construction, sizing and membership calls forward to native
 * code. Dispose deletes the owned native map once, then passes on to the base
 * TCollection_BasicMap.
 */
namespace SelectMgr {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class SelectMgr_IndexedMapOfOwner : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast by SelectMgr_IndexedMapOfOwnerUpcast, while swigCPtr
  /// keeps the original pointer for this class's calls.
  /// </summary>
  internal SelectMgr_IndexedMapOfOwner(IntPtr cPtr, bool cMemoryOwn) : base (OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwnerUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal SelectMgr_IndexedMapOfOwner(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base (OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwnerUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SelectMgr_IndexedMapOfOwner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_IndexedMapOfOwner() {
Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a repeated Dispose or a later finalizer run
      // does not delete again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_SelectMgr_IndexedMapOfOwner(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// NbBuckets is handed to the native constructor; the parameterless overload uses a separate
  /// native entry point.
  /// </summary>
  public SelectMgr_IndexedMapOfOwner(int NbBuckets) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_IndexedMapOfOwner__SWIG_0(NbBuckets), true) {
  }

  public SelectMgr_IndexedMapOfOwner() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_IndexedMapOfOwner__SWIG_1(), true) {
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment without owning it and passes
  /// this map as its parent, so disposing the result does not delete the native map.
  /// </summary>
  public SelectMgr_IndexedMapOfOwner Assign(SelectMgr_IndexedMapOfOwner Other) {
    SelectMgr_IndexedMapOfOwner ret = new SelectMgr_IndexedMapOfOwner(OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_Assign(swigCPtr, SelectMgr_IndexedMapOfOwner.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReSize, Clear and RemoveLast have no pending-exception check, unlike Add, Substitute, Contains
  /// and FindIndex.
  /// </summary>
  public void ReSize(int NbBuckets) {
OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns the integer index the native map gives the key; FindIndex and FindKey convert between
  /// keys and these indices.
  /// </summary>
  public int Add(SelectMgr_EntityOwner K) {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_Add(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Substitute(int I, SelectMgr_EntityOwner K) {
    OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_Substitute(swigCPtr, I, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLast() {
OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_RemoveLast(swigCPtr);
  }

  public bool Contains(SelectMgr_EntityOwner K) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SelectMgr_EntityOwner FindKey(int I) {
    // The found owner comes back in a new wrapper that owns its pointer; unlike FindIndex, no
    // pending-exception check follows.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_FindKey(swigCPtr, I), true);
    return ret;
  }

  public int FindIndex(SelectMgr_EntityOwner K) {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_IndexedMapOfOwner_FindIndex(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
