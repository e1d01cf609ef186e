/*
 * Wraps a native hash map that binds ASCII string keys to TopoDS shapes. Every call goes through
 * OCCwrapCSharpPINVOKE using the address in swigCPtr, while the base class keeps the upcast
 * address. The public constructors create an owned native map, which Dispose or the finalizer
 * deletes exactly once. Assign and ChangeFind return non-owning wrappers that record this map as
 * parent. Where the code checks SWIGPendingException, any native error recorded during the call is
 * rethrown on the managed side.
 */
namespace StepToTopoDS {
public class StepToTopoDS_DataMapOfRINames : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Holds this map's own native address, which differs from the upcast one held by the base.
  /// HandleRef keeps the wrapper alive while a call that uses it is running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Returns a zero handle for a null argument, so native code receives a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_DataMapOfRINames obj) {
    if (object.ReferenceEquals(obj,null))
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); 

    return obj.swigCPtr;
  }

  internal StepToTopoDS_DataMapOfRINames(global::System.IntPtr cPtr, bool cMemoryOwn) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but also hands Parent to the base constructor; Assign and
  /// ChangeFind use this form with cMemoryOwn false.
  /// </summary>
  internal StepToTopoDS_DataMapOfRINames(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~StepToTopoDS_DataMapOfRINames() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises Dispose calls. Clearing swigCMemOwn before calling delete and zeroing
  /// swigCPtr afterwards means a repeated call skips the native delete, while SuppressFinalize and
  /// base.Dispose still run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRINames(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The bucket count is forwarded unchanged to the native constructor.
  /// </summary>
  public StepToTopoDS_DataMapOfRINames(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_0(NbBuckets), true) {
  }

  public StepToTopoDS_DataMapOfRINames() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRINames__SWIG_1(), true) {
  }

  public StepToTopoDS_DataMapOfRINames Assign(StepToTopoDS_DataMapOfRINames Other) {
    // Other is converted with getCPtr, so a null Other arrives as a zero pointer. The result does
    // not own its native object, so disposing it leaves this map intact.
    StepToTopoDS_DataMapOfRINames ret = new StepToTopoDS_DataMapOfRINames(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Assign(swigCPtr, StepToTopoDS_DataMapOfRINames.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Clear(swigCPtr);
  }

  public bool Bind(TCollection.TCollection_AsciiString K, TopoDS.TopoDS_Shape I) {
    // Keys are passed through TCollection_AsciiString.getCPtr rather than a transient handle,
    // because these keys are string objects.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Bind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K), TopoDS.TopoDS_Shape.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TCollection.TCollection_AsciiString K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_IsBound(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TCollection.TCollection_AsciiString K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_UnBind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Find(TCollection.TCollection_AsciiString K) {
    // The returned shape owns its native object and frees it on Dispose.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape.CRef ChangeFind(TCollection.TCollection_AsciiString K) {
    // Not owning and parented to this map, this wrapper points into the map's own storage; it is
    // then wrapped in CRef.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ChangeFind(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public global::System.IntPtr Find1(TCollection.TCollection_AsciiString K) {
    // Gives back the raw native address without wrapping it or checking for a pending exception.
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_Find1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K));
  }

  public global::System.IntPtr ChangeFind1(TCollection.TCollection_AsciiString K) {
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRINames_ChangeFind1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(K));
  }

}

}
