/*
 * Wraps a native map from attribute keys to attribute values as a subclass of
 * TCollection_BasicMap. The class keeps its own HandleRef to the native map, while the base class
 * receives an upcast pointer. Bind, IsBound, UnBind and the Find variants pass keys as native
 * pointers and return the native result. Found attributes come back in new owning TDF_Attribute
 * wrappers, except for Find1 and ChangeFind1, which return raw pointers. Dispose deletes the
 * native map at most once and then calls the base Dispose.
 */
namespace TDF {
using System;
using System.Runtime.InteropServices;

public class TDF_AttributeDataMap : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Pointer to the native map as this type. The base class holds a separately upcast copy; Dispose
  /// zeroes this field and leaves the base copy to base.Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts cPtr before the base constructor sees it, while swigCPtr keeps the
  /// unconverted value for this class's own native calls.
  /// </summary>
  internal TDF_AttributeDataMap(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Same as the constructor above, but also passes a parent object to the base class for borrowed,
/// non-owning pointers.
/// </summary>
internal TDF_AttributeDataMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TDF_AttributeDataMap obj) {
    // A null map gives a zero handle, so native calls receive a null pointer instead of managed
    // code throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDF_AttributeDataMap() {
    Dispose();
  }

  public override void Dispose() {
    // Zeroing swigCPtr under the lock makes a second Dispose find a zero handle and skip the
    // delete, so only the first owning call reaches delete_TDF_AttributeDataMap.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so that no later path tries to free the same
          // native map again.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeDataMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TDF_AttributeDataMap(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_0(NbBuckets), true) {
  }

  public TDF_AttributeDataMap() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeDataMap__SWIG_1(), true) {
  }

  public TDF_AttributeDataMap Assign(TDF_AttributeDataMap Other) {
    // The result is a non-owning wrapper with this passed as parent, so disposing it never deletes
    // the native map it points to.
    TDF_AttributeDataMap ret = new TDF_AttributeDataMap(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Assign(swigCPtr, TDF_AttributeDataMap.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Clear(swigCPtr);
  }

  public bool Bind(TDF_Attribute K, TDF_Attribute I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(K), Standard.Standard_Transient.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TDF_Attribute K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TDF_Attribute K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_UnBind(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Attribute Find(TDF_Attribute K) {
    // Each call wraps the result in a new owning TDF_Attribute, so calling Find twice with the
    // same key gives two distinct managed objects.
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Find(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Attribute ChangeFind(TDF_Attribute K) {
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_ChangeFind(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr Find1(TDF_Attribute K) {
    // Returns the raw native pointer without wrapping it and without checking
    // SWIGPendingException; ChangeFind1 behaves the same way.
    return SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_Find1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

  public IntPtr ChangeFind1(TDF_Attribute K) {
    return SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDataMap_ChangeFind1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

}

}
