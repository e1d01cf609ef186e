/*
 * Managed view of a native viewer selector that holds selectable objects and the results of
 * picking, with every member forwarding to a PInvoke entry through the inherited swigCPtr. Results
 * are read through cursors whose position lives on the native side: Init, More and Next move over
 * picked owners while Picked with no argument reads the current one, and InitDetected,
 * MoreDetected, NextDetected and DetectedEntity walk detected entities the same way, so each walk
 * must begin with its init call. Objects and their selections are added, removed and queried by
 * passing their handles. After most calls that take wrapper arguments, a pending native error is
 * rethrown as a managed exception.
 */
namespace SelectMgr {
public class SelectMgr_ViewerSelector : MMgt.MMgt_TShared {
  /// <summary>
  /// No public constructor exists here; in this file, instances come only from DownCast, and the
  /// base keeps the pointer and the ownership flag.
  /// </summary>
  internal SelectMgr_ViewerSelector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overridden with an empty body, so this class adds no step to that base hook.
  /// </summary>
  protected override void disposeUnused() { }


	/// <summary>
	/// Private helper whose only action is to call the base's checkTransientInheritance.
	/// </summary>
	private void ensureTransientInheritance()
	{
		checkTransientInheritance();
	}


  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Clear(swigCPtr);
  }

  /// <summary>
  /// The native integer is returned as is; no conversion or error check happens in managed code.
  /// </summary>
  public int Sensitivity() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Sensitivity(swigCPtr);
    return ret;
  }

  public void SortResult() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SortResult(swigCPtr);
  }

  /// <summary>
  /// Restarts the native cursor over picked results; More and Next then move it, and Picked reads
  /// the owner at the current position.
  /// </summary>
  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Init(swigCPtr);
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Next(swigCPtr);
  }

  /// <summary>
  /// The owner is wrapped with ownership true, and there is no pending-error check after the call.
  /// </summary>
  public SelectMgr_EntityOwner Picked() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Picked__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A single owner is returned without moving the cursor, so it needs no Init first; the wrapper
  /// is owning.
  /// </summary>
  public SelectMgr_EntityOwner OnePicked() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_OnePicked(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The flag is passed straight through with no error check.
  /// </summary>
  public void SetPickClosest(bool preferClosest) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_SetPickClosest(swigCPtr, preferClosest);
  }

  /// <summary>
  /// Count of picked results, returned unchanged.
  /// </summary>
  public int NbPicked() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_NbPicked(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Picks by rank rather than by cursor; aRank goes to the native side unchanged, with no managed
  /// range check and no pending-error check after the call.
  /// </summary>
  public SelectMgr_EntityOwner Picked(int aRank) {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Picked__SWIG_1(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Only theObject's handle is sent; a null object sends a zero handle.
  /// </summary>
  public bool Contains(SelectMgr_SelectableObject theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theModeList is taken by ref, but only its handle crosses, so any modes come back through the
  /// list object the caller passed. The enum is cast to int, so its numbering must match the native
  /// values.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, ref TColStd.TColStd_ListOfInteger theModeList, SelectMgr_StateOfSelection theWantedState) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), TColStd.TColStd_ListOfInteger.getCPtr(theModeList), (int)theWantedState);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but with no wanted state, leaving that choice to the native entry.
  /// </summary>
  public bool Modes(SelectMgr_SelectableObject theSelectableObject, ref TColStd.TColStd_ListOfInteger theModeList) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Modes__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), TColStd.TColStd_ListOfInteger.getCPtr(theModeList));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode numbers go through unchanged; the bool result comes straight from native code.
  /// </summary>
  public bool IsActive(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsActive(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsInside(SelectMgr_SelectableObject theSelectableObject, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_IsInside(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the state enum cast back from the native integer, the reverse of the cast in Modes.
  /// </summary>
  public SelectMgr_StateOfSelection Status(SelectMgr_Selection theSelection) {
    SelectMgr_StateOfSelection ret = (SelectMgr_StateOfSelection)SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload on the object rather than on a selection; it returns an owned text wrapper, not the
  /// enum.
  /// </summary>
  public TCollection.TCollection_AsciiString Status(SelectMgr_SelectableObject theSelectableObject) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_Status__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theSelectableObject)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theOwners is an opaque pointer wrapper, so the caller must supply a list object that already
  /// exists on the native side.
  /// </summary>
  public void ActiveOwners(SWIG.SWIGTYPE_p_NCollection_ListT_Handle_SelectBasics_EntityOwner_t theOwners) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_ActiveOwners(swigCPtr, SWIG.SWIGTYPE_p_NCollection_ListT_Handle_SelectBasics_EntityOwner_t.getCPtr(theOwners));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The object and selection handles are passed as generic transients, so the native signature
  /// fixes which types it accepts.
  /// </summary>
  public void AddSelectableObject(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectableObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddSelectionToObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_AddSelectionToObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectableObject(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectableObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveSelectionOfObject(SelectMgr_SelectableObject theObject, SelectMgr_Selection theSelection) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RemoveSelectionOfObject(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes theIsForce through; the overload with no argument leaves the forcing choice to its own
  /// native entry.
  /// </summary>
  public void RebuildObjectsTree(bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_0(swigCPtr, theIsForce);
  }

  public void RebuildObjectsTree() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildObjectsTree__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Neither tree-rebuild overload on the selector checks errors, while this per-object form does,
  /// because it passes a wrapper argument.
  /// </summary>
  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RebuildSensitivesTree(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_RebuildSensitivesTree__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts the separate cursor over detected entities; it is independent of the Init cursor over
  /// picked owners.
  /// </summary>
  public void InitDetected() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_InitDetected(swigCPtr);
  }

  public void NextDetected() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_NextDetected(swigCPtr);
  }

  public bool MoreDetected() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_MoreDetected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the current detected entity with ownership true and no error check.
  /// </summary>
  public SelectBasics.SelectBasics_SensitiveEntity DetectedEntity() {
    SelectBasics.SelectBasics_SensitiveEntity ret = new SelectBasics.SelectBasics_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DetectedEntity(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned manager frees nothing native.
  /// </summary>
  public SWIG.SWIGTYPE_p_SelectMgr_SelectingVolumeManager GetManager() {
    SWIG.SWIGTYPE_p_SelectMgr_SelectingVolumeManager ret = new SWIG.SWIGTYPE_p_SelectMgr_SelectingVolumeManager(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_GetManager(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the base so the native object reports its runtime type; the returned type wrapper is
  /// owning.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new and wraps the native result as an owning selector; a null T
  /// sends a zero handle.
  /// </summary>
  public static new SelectMgr_ViewerSelector DownCast(Standard.Standard_Transient T) {
    SelectMgr_ViewerSelector ret = new SelectMgr_ViewerSelector(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance pointer is sent; the type object is wrapped as owning.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_ViewerSelector_TypeOf(), true);
    return ret;
  }

}
}
