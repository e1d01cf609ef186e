/*
 * Exposes a native structure manager to managed code. Each method forwards its arguments to one
 * native entry point, together with the handle held by the base wrapper, and converts the result.
 * Structures and projectors travel as transient handles, layer ids and settings as opaque pointer
 * wrappers, and enums as ints. Most calls then check for a pending native exception and rethrow
 * it, so a failure in the native layer surfaces as a managed exception right after the call.
 * Returned objects are wrapped with the ownership flag set.
 */
namespace Graphic3d {

using System;

public class Graphic3d_StructureManager : MMgt.MMgt_TShared {
  /// <summary>
  /// The pointer and the ownership flag go to the base wrapper, which holds the swigCPtr handle
  /// that every method below passes.
  /// </summary>
  internal Graphic3d_StructureManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Looks up a structure by its integer id and wraps the returned pointer with ownership. Unlike
  /// most methods here, it does no pending-exception check.
  /// </summary>
  public virtual Graphic3d_Structure Identification(int AId) {
    Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_1(swigCPtr, AId), true);
    return ret;
  }

  /// <summary>
  /// The parameterless overload returns an int straight from the native side, with no exception
  /// check.
  /// </summary>
  public virtual int Identification() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Identification__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both priorities are forwarded unchanged. The wrapper does not read the structure's current
  /// priority, so OldPriority is whatever the caller passes.
  /// </summary>
  public virtual void ChangeDisplayPriority(Graphic3d_Structure AStructure, int OldPriority, int NewPriority) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeDisplayPriority(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), OldPriority, NewPriority);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer id is an opaque pointer wrapper rather than an int; only its native handle is
  /// passed.
  /// </summary>
  public virtual void ChangeZLayer(Graphic3d_Structure theStructure, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ChangeZLayer(swigCPtr, Standard.Standard_Transient.getCPtr(theStructure), SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetZLayerSettings(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetZLayerSettings(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper around the returned settings pointer is built before the exception check. On a
  /// native error the method throws and that wrapper is left to the garbage collector.
  /// </summary>
  public virtual SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ZLayerSettings(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings ret = new SWIG.SWIGTYPE_p_Graphic3d_ZLayerSettings(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ZLayerSettings(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes from the native side. When a native exception is pending, the method throws it
  /// instead of returning the bool.
  /// </summary>
  public virtual bool AddZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_AddZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool RemoveZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_RemoveZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the sequence's native handle is passed, and the ref variable is never reassigned. The
  /// caller therefore keeps the same sequence object and reads the layers from it.
  /// </summary>
  public virtual void GetAllZLayers(ref TColStd.TColStd_SequenceOfInteger theLayerSeq) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_GetAllZLayers(swigCPtr, TColStd.TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear(Graphic3d_Structure AStructure, bool WithDestruction) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Clear(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), WithDestruction);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Order matters: the mother is passed first and the daughter second, and Disconnect uses the
  /// same order.
  /// </summary>
  public virtual void Connect(Graphic3d_Structure AMother, Graphic3d_Structure ADaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Connect(swigCPtr, Standard.Standard_Transient.getCPtr(AMother), Standard.Standard_Transient.getCPtr(ADaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Disconnect(Graphic3d_Structure AMother, Graphic3d_Structure ADaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Disconnect(swigCPtr, Standard.Standard_Transient.getCPtr(AMother), Standard.Standard_Transient.getCPtr(ADaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Display(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Erase(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Erase__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The highlight method enum is cast to its int code for the native call.
  /// </summary>
  public virtual void Highlight(Graphic3d_Structure AStructure, Aspect.Aspect_TypeOfHighlightMethod AMethod) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Highlight(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AMethod);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform is passed as the native handle of a two-dimensional real array, with no checks
  /// on the managed side.
  /// </summary>
  public virtual void SetTransform(Graphic3d_Structure AStructure, TColStd.TColStd_Array2OfReal ATrsf) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_SetTransform(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), TColStd.TColStd_Array2OfReal.getCPtr(ATrsf));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overload below, this one returns without checking for a pending native exception.
  /// </summary>
  public virtual void UnHighlight() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_0(swigCPtr);
  }

  public virtual void UnHighlight(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_UnHighlight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two ReCompute overloads map to separate native entry points; the second also passes a
  /// projector as a transient handle.
  /// </summary>
  public virtual void ReCompute(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ReCompute(Graphic3d_Structure AStructure, Graphic3d_DataStructureManager AProjector) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_ReCompute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), Standard.Standard_Transient.getCPtr(AProjector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destroy and Update pass only the manager handle and skip the exception check.
  /// </summary>
  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Destroy(swigCPtr);
  }

  public virtual void Update() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_Update(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new owning Standard_Type wrapper around the native type pointer.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the exception check, and a constructor never yields null. Whenever
  /// this method returns, its result is a non-null wrapper, so comparing with null cannot detect a
  /// failed cast.
  /// </summary>
  public static Graphic3d_StructureManager DownCast(Standard.Standard_Transient T) {
    Graphic3d_StructureManager ret = new Graphic3d_StructureManager(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method is static and needs no instance; like DynamicType, it wraps the returned type
  /// pointer with ownership.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_StructureManager_TypeOf(), true);
    return ret;
  }

}

}
