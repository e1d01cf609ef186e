/*
 * Wraps a native hash map whose keys are STEP representation items and whose values are TopoDS
 * shapes. Every managed call is forwarded through OCCwrapCSharpPINVOKE using the native address
 * held in swigCPtr. Instances made by the public constructors own their native map and free it in
 * Dispose or in the finalizer. Wrappers handed out by Assign and ChangeFind do not own what they
 * point to, and they receive this map as their parent. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it as a managed exception.
 */
namespace StepToTopoDS {
public class StepToTopoDS_DataMapOfRI : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Native address of this map as its own type. The base class receives the upcast address
  /// instead, and the HandleRef keeps this wrapper reachable for the length of each native call
  /// made with it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null gives the native call a null pointer
  /// rather than throwing here.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_DataMapOfRI obj) {
    if (object.ReferenceEquals(obj,null))
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); 

    return obj.swigCPtr;
  }

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native map; both public constructors pass true.
  /// </summary>
  internal StepToTopoDS_DataMapOfRI(global::System.IntPtr cPtr, bool cMemoryOwn) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal StepToTopoDS_DataMapOfRI(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~StepToTopoDS_DataMapOfRI() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call and the pointer is zeroed after it. A
  /// second Dispose, or the finalizer after an explicit Dispose, therefore deletes nothing twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfRI(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// NbBuckets is handed to the native constructor as the map's initial bucket count.
  /// </summary>
  public StepToTopoDS_DataMapOfRI(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_0(NbBuckets), true) {
  }

  public StepToTopoDS_DataMapOfRI() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfRI__SWIG_1(), true) {
  }

  public StepToTopoDS_DataMapOfRI Assign(StepToTopoDS_DataMapOfRI Other) {
    // The returned wrapper is created with cMemoryOwn false and this map as parent, so disposing
    // it never deletes the native map it refers to.
    StepToTopoDS_DataMapOfRI ret = new StepToTopoDS_DataMapOfRI(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Assign(swigCPtr, StepToTopoDS_DataMapOfRI.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Clear(swigCPtr);
  }

  public bool Bind(StepRepr.StepRepr_RepresentationItem K, TopoDS.TopoDS_Shape I) {
    // The key is passed as its Standard_Transient handle, so a null K reaches native code as a
    // zero pointer; the bool comes from the native Bind.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(K), TopoDS.TopoDS_Shape.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(StepRepr.StepRepr_RepresentationItem K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(StepRepr.StepRepr_RepresentationItem K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_UnBind(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Find(StepRepr.StepRepr_RepresentationItem K) {
    // This shape wrapper is created owning its native object (true), unlike the one built in
    // ChangeFind.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Find(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape.CRef ChangeFind(StepRepr.StepRepr_RepresentationItem K) {
    // This wrapper does not own its native object and has this map as its parent, because it
    // refers to storage the map manages; CRef wraps it for the caller.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_ChangeFind(swigCPtr, Standard.Standard_Transient.getCPtr(K)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public global::System.IntPtr Find1(StepRepr.StepRepr_RepresentationItem K) {
    // Returns the bare native address with no wrapper and no pending-exception check, so nothing
    // on the managed side tracks or frees it.
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_Find1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

  public global::System.IntPtr ChangeFind1(StepRepr.StepRepr_RepresentationItem K) {
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfRI_ChangeFind1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

}

}
