/*
 * Exposes a native map from labels to labels as a subclass of TCollection_BasicMap. It keeps a
 * handle of its own type beside the upcast one given to the base. Find returns an owning label,
 * while ChangeFind returns a borrowed label that keeps this map reachable. Find1 and ChangeFind1
 * hand back raw native pointers.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TDF_LabelDataMap : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by TDF_LabelDataMap_SWIGUpcast, while swigCPtr keeps
  /// the original pointer for calls made through this type.
  /// </summary>
  internal TDF_LabelDataMap(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TDF_LabelDataMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TDF_LabelDataMap(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.TDF_LabelDataMap_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TDF_LabelDataMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_LabelDataMap() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited from the base. It is cleared before delete_TDF_LabelDataMap and
  /// before base.Dispose runs, so the native map is deleted here, through its own type.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_LabelDataMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TDF_LabelDataMap(int NbBuckets) : this(OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_0(NbBuckets), true) {
  }

  public TDF_LabelDataMap() : this(OCCwrapCSharpPINVOKE.new_TDF_LabelDataMap__SWIG_1(), true) {
  }

  public TDF_LabelDataMap Assign(TDF_LabelDataMap Other) {
    // The result is a non-owning wrapper with this map passed as its parent, so disposing it never
    // deletes the map.
    TDF_LabelDataMap ret = new TDF_LabelDataMap(OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Assign(swigCPtr, TDF_LabelDataMap.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Clear(swigCPtr);
  }

  public bool Bind(TDF_Label K, TDF_Label I) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Bind(swigCPtr, TDF_Label.getCPtr(K), TDF_Label.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TDF_Label K) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_LabelDataMap_IsBound(swigCPtr, TDF_Label.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TDF_Label K) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_LabelDataMap_UnBind(swigCPtr, TDF_Label.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Label Find(TDF_Label K) {
    // Find yields an owning label wrapper, so the caller disposes it; ChangeFind instead lends one
    // tied to this map.
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find(swigCPtr, TDF_Label.getCPtr(K)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Label.CRef ChangeFind(TDF_Label K) {
    // The borrowed label points into this map; call AsCopy on the returned CRef to get an owning
    // copy.
    TDF_Label ret2 = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ChangeFind(swigCPtr, TDF_Label.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TDF_Label.CRef(ret2);
  }

  /// <summary>
  /// Returns the raw native pointer with no wrapper and no pending-exception check, leaving
  /// interpretation to the caller.
  /// </summary>
  public IntPtr Find1(TDF_Label K) {
    return OCCwrapCSharpPINVOKE.TDF_LabelDataMap_Find1(swigCPtr, TDF_Label.getCPtr(K));
  }

  public IntPtr ChangeFind1(TDF_Label K) {
    return OCCwrapCSharpPINVOKE.TDF_LabelDataMap_ChangeFind1(swigCPtr, TDF_Label.getCPtr(K));
  }

}

}
