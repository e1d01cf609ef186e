/*
 * Managed wrapper over a native set of lights; it derives from MMgt_TShared, so it is passed to
 * native code as a transient handle. Add, Remove, Contains and the subset tests return the native
 * boolean. Union, Intersection and Difference wrap a native result set as a new owned object. Set
 * and ChangeSet expose the inner set without ownership and hold this object as parent. Each call
 * that takes a light or another set rethrows any native exception left pending after the call.
 */
namespace Visual3d {
using System;

public class Visual3d_HSetOfLight : MMgt.MMgt_TShared {
  internal Visual3d_HSetOfLight(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native set and wraps it with ownership.
  /// </summary>
  public Visual3d_HSetOfLight() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_HSetOfLight(), true) {
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_IsEmpty(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Clear(swigCPtr);
  }

  /// <summary>
  /// The light goes through Standard_Transient.getCPtr, so a null light reaches native code as a
  /// zero pointer.
  /// </summary>
  public bool Add(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Add(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership set to true; this wrapper and B are not modified on the
  /// managed side.
  /// </summary>
  public Visual3d_HSetOfLight Union(Visual3d_HSetOfLight B) {
    Visual3d_HSetOfLight ret = new Visual3d_HSetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Union(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Visual3d_HSetOfLight Intersection(Visual3d_HSetOfLight B) {
    Visual3d_HSetOfLight ret = new Visual3d_HSetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Intersection(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Visual3d_HSetOfLight Difference(Visual3d_HSetOfLight B) {
    Visual3d_HSetOfLight ret = new Visual3d_HSetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Difference(swigCPtr, Standard.Standard_Transient.getCPtr(B)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Visual3d_Light T) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(T));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsASubset(Visual3d_HSetOfLight S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_IsASubset(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAProperSubset(Visual3d_HSetOfLight S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_IsAProperSubset(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set and ChangeSet both return non-owning wrappers that hold this object as parent, so it stays
  /// reachable while either is in use; they differ here only in which native entry point supplies
  /// the pointer.
  /// </summary>
  public Visual3d_SetOfLight Set() {
    Visual3d_SetOfLight ret = new Visual3d_SetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_Set(swigCPtr), false, this);
    return ret;
  }

  public Visual3d_SetOfLight ChangeSet() {
    Visual3d_SetOfLight ret = new Visual3d_SetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_ChangeSet(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as owned without a null check, then rethrows any pending native
  /// exception.
  /// </summary>
  public static Visual3d_HSetOfLight DownCast(Standard.Standard_Transient T) {
    Visual3d_HSetOfLight ret = new Visual3d_HSetOfLight(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSetOfLight_TypeOf(), true);
    return ret;
  }

}

}
