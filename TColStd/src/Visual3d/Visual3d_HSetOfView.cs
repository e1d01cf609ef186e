/*
 * Wraps a native set of views behind a handle object and routes each operation through P/Invoke on
 * swigCPtr. Views and other sets cross the boundary as native pointers from
 * Standard_Transient.getCPtr. Calls taking such pointers check SWIG's pending-exception slot
 * afterwards and rethrow any native error. Union, Intersection, Difference and DownCast produce
 * owning wrappers. Set and ChangeSet return non-owning wrappers that receive this handle.
 */
using System;

namespace Visual3d {
public class Visual3d_HSetOfView : MMgt.MMgt_TShared {
  /// <summary>
  /// cMemoryOwn controls whether this wrapper is responsible for releasing the native set; a
  /// pointer that another wrapper also owns should come in with false.
  /// </summary>
  internal Visual3d_HSetOfView(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { 
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a new native set and passes true, so this wrapper owns it.
  /// </summary>
  public Visual3d_HSetOfView() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_HSetOfView(), true) {
  }

  /// <summary>
  /// Extent gives the native element count, 0 right after construction or Clear.
  /// </summary>
  public int Extent() {
    return SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Extent(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_IsEmpty(swigCPtr);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Clear(swigCPtr);
  }

  /// <summary>
  /// The bool from the native Add is returned only when no native exception is pending; otherwise
  /// the pending exception is thrown instead.
  /// </summary>
  public bool Add(Visual3d_View T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public bool Remove(Visual3d_View T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// B goes over by its native pointer; the result becomes a new owning wrapper that the caller
  /// disposes separately.
  /// </summary>
  public Visual3d_HSetOfView Union(Visual3d_HSetOfView B) {
 Visual3d_HSetOfView ret = new Visual3d_HSetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Union(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public Visual3d_HSetOfView Intersection(Visual3d_HSetOfView B) {
 Visual3d_HSetOfView ret = new Visual3d_HSetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Intersection(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public Visual3d_HSetOfView Difference(Visual3d_HSetOfView B) {
 Visual3d_HSetOfView ret = new Visual3d_HSetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Difference(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// Tests membership by the view's native pointer, then checks for a pending exception.
  /// </summary>
  public bool Contains(Visual3d_View T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// This query and IsAProperSubset each call their own native entry point with S's native pointer.
  /// </summary>
  public bool IsASubset(Visual3d_HSetOfView S) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_IsASubset(swigCPtr, Standard.Standard_Transient.getCPtr(S)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public bool IsAProperSubset(Visual3d_HSetOfView S) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_IsAProperSubset(swigCPtr, Standard.Standard_Transient.getCPtr(S)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// Ownership false plus this handle means the returned wrapper does not release the set's
  /// storage, which stays with this handle.
  /// </summary>
  public Visual3d_SetOfView Set() {
    Visual3d_SetOfView ret = new Visual3d_SetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_Set(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Same wrapping as Set, through the native ChangeSet call.
  /// </summary>
  public Visual3d_SetOfView ChangeSet() {
    Visual3d_SetOfView ret = new Visual3d_SetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_ChangeSet(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped with ownership true, then the pending-exception slot is
  /// checked.
  /// </summary>
  public static Visual3d_HSetOfView DownCast(Standard.Standard_Transient T) {
 Visual3d_HSetOfView ret = new Visual3d_HSetOfView(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_DownCast(Standard.Standard_Transient.getCPtr(T)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// Static and instance-free, whereas DynamicType asks the object behind swigCPtr.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfView_TypeOf(), true);
    return ret;
  }

}

}
