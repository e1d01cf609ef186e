/*
 * Wraps a native selection object so managed code can fill it with sensitive entities, walk them,
 * and read or set its mode, update status, BVH update status, selection state and sensitivity. The
 * class holds no managed fields: every method forwards its own native pointer to a matching
 * OCCwrapCSharpPINVOKE entry point, and any state, including the walk position, lives on the
 * native object. Enum values cross the boundary as plain ints. Calls that take a managed wrapper
 * argument check SWIG's pending-exception slot afterwards, so a native error becomes a managed
 * exception at that call.
 */
using System;

namespace SelectMgr {
public class SelectMgr_Selection : MMgt.MMgt_TShared {
  /// <summary>
  /// The ownership flag decides whether disposing this wrapper releases the native object; both
  /// public constructors pass true.
  /// </summary>
  internal SelectMgr_Selection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden as a no-op, so this class adds no release step of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// The mode index goes to the native constructor as is, with no range check on the managed side.
  /// </summary>
  public SelectMgr_Selection(int theModeIdx) : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_0(theModeIdx), true) {
  }

  public SelectMgr_Selection() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_Selection__SWIG_1(), true) {
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Destroy(swigCPtr);
  }

  /// <summary>
  /// Only the native pointer of the entity crosses over; a native error raised here is rethrown as
  /// a managed exception before returning.
  /// </summary>
  public void Add(SelectBasics.SelectBasics_SensitiveEntity theSensitive) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Add(swigCPtr, Standard.Standard_Transient.getCPtr(theSensitive));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_IsEmpty(swigCPtr);
    return ret;
  }

  public int Mode() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Mode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Init, More and Next forward with no managed cursor, so the walk position is kept by the native
  /// object; a loop calls Init once, then More before each Sensitive and Next.
  /// </summary>
  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Init(swigCPtr);
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Next(swigCPtr);
  }

  /// <summary>
  /// The handle wrapper is built with ownership false, so disposing it does not free the native
  /// memory it points to.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity Sensitive() {
    SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity ret = new SWIG.SWIGTYPE_p_Handle_SelectMgr_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Sensitive(swigCPtr), false);
    return ret;
  }

  public SelectMgr_TypeOfUpdate UpdateStatus() {
    // The native int is cast straight to the enum, so the managed enum numbering must match the
    // native one for the result to mean anything.
    SelectMgr_TypeOfUpdate ret = (SelectMgr_TypeOfUpdate)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_0(swigCPtr);
    return ret;
  }

  public void UpdateStatus(SelectMgr_TypeOfUpdate theStatus) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateStatus__SWIG_1(swigCPtr, (int)theStatus);
  }

  /// <summary>
  /// The status is passed by native pointer, not by value, because the managed side only has an
  /// opaque wrapper type for it.
  /// </summary>
  public void UpdateBVHStatus(SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate theStatus) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_UpdateBVHStatus(swigCPtr, SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate.getCPtr(theStatus));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate BVHUpdateStatus() {
    // Unlike Sensitive, this result is wrapped with ownership true, so the returned wrapper is
    // responsible for its native memory.
    SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate ret = new SWIG.SWIGTYPE_p_SelectMgr_TypeOfBVHUpdate(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_BVHUpdateStatus(swigCPtr), true);
    return ret;
  }

  public SelectMgr_StateOfSelection GetSelectionState() {
    SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_GetSelectionState(swigCPtr);
    return ret;
  }

  public void SetSelectionState(SelectMgr_StateOfSelection theState) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSelectionState(swigCPtr, (int)theState);
  }

  public int Sensitivity() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_Sensitivity(swigCPtr);
    return ret;
  }

  public void SetSensitivity(int theNewSens) {
    // The value is forwarded unchecked; zero or negative numbers reach the native setter as given.
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_SetSensitivity(swigCPtr, theNewSens);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DynamicType(swigCPtr), true);
    return ret;
  }

  public static SelectMgr_Selection DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true; a native error during the cast is rethrown
    // as a managed exception.
    SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_Selection_TypeOf(), true);
    return ret;
  }

}
}
