/*
 * Wraps a native sequence of selection entity owners in a managed class. Every operation forwards
 * to a PInvoke entry and passes swigCPtr as the native address. A wrapper either allocates a new
 * native sequence and owns it, or adopts a pointer returned by another call without owning it;
 * that ownership flag decides whether Dispose frees native memory. Arguments that are wrappers are
 * turned into native handles through getCPtr. After most calls that take such arguments, a pending
 * native error is retrieved and rethrown as a managed exception.
 */
namespace SelectMgr {
public class SelectMgr_SequenceOfOwner : TCollection.TCollection_BaseSequence {
  /// <summary>
  /// Address used for this class's own native calls, kept apart from the base class's copy, which
  /// receives the upcast address.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so the base works with the
  /// address of its own part while swigCPtr keeps the address this class's entry points expect.
  /// </summary>
  internal SelectMgr_SequenceOfOwner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Overload that also hands a parent object to the base; Assign uses it with ownership false and
  /// this as the parent.
  /// </summary>
  internal SelectMgr_SequenceOfOwner(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SelectMgr_SequenceOfOwner obj) {
    // A null wrapper becomes a zero handle, so a null argument reaches the native side as a null
    // pointer instead of throwing a NullReferenceException here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; an owned
  /// native sequence is then freed on collection.
  /// </summary>
  ~SelectMgr_SequenceOfOwner() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit call from freeing twice, and the ownership flag is
  /// cleared before the delete, so a second call only resets the handle. After disposal the handle
  /// is zero, so later calls pass a null pointer. The base is disposed last, after this class's
  /// pointer is gone.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_SequenceOfOwner(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates an empty native sequence that this wrapper owns.
  /// </summary>
  public SelectMgr_SequenceOfOwner() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native copy from Other's handle; a null Other sends a zero handle.
  /// </summary>
  public SelectMgr_SequenceOfOwner(SelectMgr_SequenceOfOwner Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SequenceOfOwner__SWIG_1(SelectMgr_SequenceOfOwner.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Clear(swigCPtr);
  }

  /// <summary>
  /// The result wraps whatever pointer the native assignment returns, with ownership false and this
  /// as parent, so disposing the result never frees that memory.
  /// </summary>
  public SelectMgr_SequenceOfOwner Assign(SelectMgr_SequenceOfOwner Other) {
    SelectMgr_SequenceOfOwner ret = new SelectMgr_SequenceOfOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Assign(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Append(SelectMgr_EntityOwner T) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S is taken by ref, but only its handle crosses the boundary and the reference itself is never
  /// reassigned here.
  /// </summary>
  public void Append(ref SelectMgr_SequenceOfOwner S) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Append__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(SelectMgr_EntityOwner T) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Prepend(ref SelectMgr_SequenceOfOwner S) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Prepend__SWIG_1(swigCPtr, SelectMgr_SequenceOfOwner.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index is forwarded unchanged with no managed range check, so a bad index shows up only as a
  /// rethrown native error, if the native side reports one.
  /// </summary>
  public void InsertBefore(int Index, SelectMgr_EntityOwner T) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, ref SelectMgr_SequenceOfOwner S) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertBefore__SWIG_1(swigCPtr, Index, SelectMgr_SequenceOfOwner.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, SelectMgr_EntityOwner T) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_0(swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(int Index, ref SelectMgr_SequenceOfOwner S) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_InsertAfter__SWIG_1(swigCPtr, Index, SelectMgr_SequenceOfOwner.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First, Last and Value each wrap the returned pointer with ownership true and do not check for
  /// a pending native error afterwards.
  /// </summary>
  public SelectMgr_EntityOwner First() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_First(swigCPtr), true);
    return ret;
  }

  public SelectMgr_EntityOwner Last() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Last(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sub is reached only through its handle, so any result must come through the object Sub already
  /// refers to.
  /// </summary>
  public void Split(int Index, ref SelectMgr_SequenceOfOwner Sub) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Split(swigCPtr, Index, SelectMgr_SequenceOfOwner.getCPtr(Sub));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner Value(int Index) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Value(swigCPtr, Index), true);
    return ret;
  }

  public void SetValue(int Index, SelectMgr_EntityOwner I) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// On the managed side this matches Value exactly: same argument, an owning wrapper and no error
  /// check.
  /// </summary>
  public SelectMgr_EntityOwner ChangeValue(int Index) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Neither Remove overload checks for a pending native error, unlike the insert methods; both
  /// indices of the range form are forwarded unchanged.
  /// </summary>
  public void Remove(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_0(swigCPtr, Index);
  }

  public void Remove(int FromIndex, int ToIndex) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SequenceOfOwner_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
  }

}
}
