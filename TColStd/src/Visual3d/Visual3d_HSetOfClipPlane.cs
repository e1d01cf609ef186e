/*
 * Wraps a native set of clip planes behind a handle object and forwards every operation through
 * P/Invoke calls that take this wrapper's native pointer, swigCPtr. Calls that take a plane or
 * another set convert it with Standard_Transient.getCPtr. After those calls the code checks SWIG's
 * pending-exception slot, so a native error is rethrown as a .NET exception once the call returns.
 * Union, Intersection, Difference and DownCast return new wrappers that own their native objects.
 * Set and ChangeSet return wrappers created with ownership false, tied to this handle.
 */
using System;

namespace Visual3d {
public class Visual3d_HSetOfClipPlane : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper is responsible for
  /// releasing the native object, so pass true only for a pointer no other wrapper frees.
  /// </summary>
  internal Visual3d_HSetOfClipPlane(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { 
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native set and passes true, so this wrapper owns it.
  /// </summary>
  public Visual3d_HSetOfClipPlane() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_HSetOfClipPlane(), true) {
  }

  /// <summary>
  /// Extent returns the native element count, which is 0 for a new or cleared set.
  /// </summary>
  public int Extent() {
    return SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Extent(swigCPtr);
  }

  public bool IsEmpty() {
    return SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_IsEmpty(swigCPtr);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Clear(swigCPtr);
  }

  /// <summary>
  /// The native Add runs first and its bool is stored; if a native exception is pending, it is
  /// thrown and that bool is never returned.
  /// </summary>
  public bool Add(Visual3d_ClipPlane T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public bool Remove(Visual3d_ClipPlane T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// The native result is wrapped with ownership true, so the caller must dispose the returned set
  /// on its own, separately from this set and from B.
  /// </summary>
  public Visual3d_HSetOfClipPlane Union(Visual3d_HSetOfClipPlane B) {
 Visual3d_HSetOfClipPlane ret = new Visual3d_HSetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Union(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public Visual3d_HSetOfClipPlane Intersection(Visual3d_HSetOfClipPlane B) {
 Visual3d_HSetOfClipPlane ret = new Visual3d_HSetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Intersection(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public Visual3d_HSetOfClipPlane Difference(Visual3d_HSetOfClipPlane B) {
 Visual3d_HSetOfClipPlane ret = new Visual3d_HSetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Difference(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// T is looked up by its native pointer from getCPtr, and the pending-exception check runs as for
  /// Add.
  /// </summary>
  public bool Contains(Visual3d_ClipPlane T) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// S is passed by its native pointer; this query and IsAProperSubset call separate native entry
  /// points.
  /// </summary>
  public bool IsASubset(Visual3d_HSetOfClipPlane S) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_IsASubset(swigCPtr, Standard.Standard_Transient.getCPtr(S)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  public bool IsAProperSubset(Visual3d_HSetOfClipPlane S) {
 bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_IsAProperSubset(swigCPtr, Standard.Standard_Transient.getCPtr(S)); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// Wrapped with ownership false and given this handle, so disposing the returned object does not
  /// release storage that belongs to this handle.
  /// </summary>
  public Visual3d_SetOfClipPlane Set() {
    Visual3d_SetOfClipPlane ret = new Visual3d_SetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_Set(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Built exactly like Set, including ownership false, but through the separate native ChangeSet
  /// entry point.
  /// </summary>
  public Visual3d_SetOfClipPlane ChangeSet() {
    Visual3d_SetOfClipPlane ret = new Visual3d_SetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_ChangeSet(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast yields, with ownership true, and checks for a pending
  /// exception afterwards.
  /// </summary>
  public static Visual3d_HSetOfClipPlane DownCast(Standard.Standard_Transient T) {
 Visual3d_HSetOfClipPlane ret = new Visual3d_HSetOfClipPlane(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_DownCast(Standard.Standard_Transient.getCPtr(T)), true); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve(); return ret; 
  }

  /// <summary>
  /// Static, so it needs no instance, unlike DynamicType, which queries the object behind swigCPtr.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfClipPlane_TypeOf(), true);
    return ret;
  }

}

}
