/*
 * Wraps a native map from integer keys to SelectBasics_SensitiveEntity handles. The class keeps
 * its own pointer typed as this map and gives the TCollection_BasicMap base an upcast pointer. Its
 * own calls use the derived pointer, while the base works through its converted view of the same
 * object. Bind, IsBound, UnBind, Find and ChangeFind work by key, and every lookup result is
 * wrapped in a fresh owning entity wrapper. Disposal deletes the native map only when this wrapper
 * owns it, then runs the base disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace SelectMgr {
public class SelectMgr_DataMapOfIntegerSensitive : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Pointer to the native map as this type, separate from the upcast pointer passed to the base
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted for the base before the base stores it, while the unconverted pointer
  /// is kept here for this class's own calls.
  /// </summary>
  internal SelectMgr_DataMapOfIntegerSensitive(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitiveUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal SelectMgr_DataMapOfIntegerSensitive(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitiveUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map becomes a zero handle, so callers passing null reach the native side with a null
  /// pointer instead of failing on member access.
  /// </summary>
  internal static HandleRef getCPtr(SelectMgr_DataMapOfIntegerSensitive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SelectMgr_DataMapOfIntegerSensitive() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and explicit calls from running this together. Clearing
  /// swigCMemOwn before the delete and zeroing the handle afterwards make a repeated Dispose skip
  /// the delete. base.Dispose runs last, after this type's pointer is already gone.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_SelectMgr_DataMapOfIntegerSensitive(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SelectMgr_DataMapOfIntegerSensitive(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_DataMapOfIntegerSensitive__SWIG_0(NbBuckets), true) {
  }

  public SelectMgr_DataMapOfIntegerSensitive() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_DataMapOfIntegerSensitive__SWIG_1(), true) {
  }

  /// <summary>
  /// The returned map is wrapped without ownership and with this as parent, so disposing the result
  /// never deletes the native object it refers to.
  /// </summary>
  public SelectMgr_DataMapOfIntegerSensitive Assign(SelectMgr_DataMapOfIntegerSensitive Other) {
    SelectMgr_DataMapOfIntegerSensitive ret = new SelectMgr_DataMapOfIntegerSensitive(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_Assign(swigCPtr, SelectMgr_DataMapOfIntegerSensitive.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_Clear(swigCPtr);
  }

  /// <summary>
  /// The entity is passed as its Standard_Transient handle; a pending native exception is rethrown
  /// before the flag is returned.
  /// </summary>
  public bool Bind(int K, SelectBasics.SelectBasics_SensitiveEntity I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_Bind(swigCPtr, K, Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(int K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_IsBound(swigCPtr, K);
    return ret;
  }

  public bool UnBind(int K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_UnBind(swigCPtr, K);
    return ret;
  }

  /// <summary>
  /// Find and ChangeFind each wrap the looked-up entity as a new owning wrapper, so repeated
  /// lookups of the same key give separate managed objects.
  /// </summary>
  public SelectBasics.SelectBasics_SensitiveEntity Find(int K) {
    SelectBasics.SelectBasics_SensitiveEntity ret = new SelectBasics.SelectBasics_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_Find(swigCPtr, K), true);
    return ret;
  }

  public SelectBasics.SelectBasics_SensitiveEntity ChangeFind(int K) {
    SelectBasics.SelectBasics_SensitiveEntity ret = new SelectBasics.SelectBasics_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_DataMapOfIntegerSensitive_ChangeFind(swigCPtr, K), true);
    return ret;
  }

}

}
