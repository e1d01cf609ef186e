/*
 * Wraps a native hash map that binds STEP topological representation items to TopoDS shapes. Each
 * method forwards to OCCwrapCSharpPINVOKE with the map's native address in swigCPtr, and keys
 * travel as Standard_Transient handles. The public constructors make the wrapper own its native
 * map, so Dispose or the finalizer deletes it once. Assign and ChangeFind create wrappers that own
 * nothing and carry this map as parent. Most calls rethrow a pending native error as a managed
 * exception after they return.
 */
namespace StepToTopoDS {
public class StepToTopoDS_DataMapOfTRI : TCollection.TCollection_BasicMap {
  /// <summary>
  /// Native address of this map typed as itself; the base holds the upcast address produced in the
  /// constructors.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Maps a null wrapper to a zero handle, giving native code a null pointer in that case.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_DataMapOfTRI obj) {
    if (object.ReferenceEquals(obj,null))
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); 

    return obj.swigCPtr;
  }

  /// <summary>
  /// The upcast address goes to the base and the original address stays here; both refer to the
  /// same native object.
  /// </summary>
  internal StepToTopoDS_DataMapOfTRI(global::System.IntPtr cPtr, bool cMemoryOwn) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal StepToTopoDS_DataMapOfTRI(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~StepToTopoDS_DataMapOfTRI() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native map only while this wrapper owns it and the pointer is non-zero. Because
  /// the flag and the pointer are both reset, repeated or finalizer-driven calls do nothing further
  /// on the native side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_DataMapOfTRI(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native map with NbBuckets as its starting bucket count.
  /// </summary>
  public StepToTopoDS_DataMapOfTRI(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_0(NbBuckets), true) {
  }

  public StepToTopoDS_DataMapOfTRI() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_DataMapOfTRI__SWIG_1(), true) {
  }

  public StepToTopoDS_DataMapOfTRI Assign(StepToTopoDS_DataMapOfTRI Other) {
    // The wrapper returned here is non-owning and parented to this map, so its Dispose does not
    // free native memory.
    StepToTopoDS_DataMapOfTRI ret = new StepToTopoDS_DataMapOfTRI(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Assign(swigCPtr, StepToTopoDS_DataMapOfTRI.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Clear(swigCPtr);
  }

  public bool Bind(StepShape.StepShape_TopologicalRepresentationItem K, TopoDS.TopoDS_Shape I) {
    // K is converted through Standard_Transient.getCPtr, so a null key becomes a zero pointer; the
    // native Bind supplies the bool result.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(K), TopoDS.TopoDS_Shape.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(StepShape.StepShape_TopologicalRepresentationItem K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(StepShape.StepShape_TopologicalRepresentationItem K) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_UnBind(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Find(StepShape.StepShape_TopologicalRepresentationItem K) {
    // This shape wrapper is built owning its native object (true).
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Find(swigCPtr, Standard.Standard_Transient.getCPtr(K)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape.CRef ChangeFind(StepShape.StepShape_TopologicalRepresentationItem K) {
    // This wrapper is built non-owning with this map as parent, so the shape's native storage
    // stays under the map; CRef then wraps it.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_ChangeFind(swigCPtr, Standard.Standard_Transient.getCPtr(K)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public global::System.IntPtr Find1(StepShape.StepShape_TopologicalRepresentationItem K) {
    // Returns the raw native address directly, with no wrapper and no pending-exception check.
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_Find1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

  public global::System.IntPtr ChangeFind1(StepShape.StepShape_TopologicalRepresentationItem K) {
    return SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_DataMapOfTRI_ChangeFind1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
  }

}

}
