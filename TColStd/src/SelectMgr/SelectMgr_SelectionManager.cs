/*
 * Wraps a native selection manager that links selectable objects to viewer selectors and controls,
 * per object, mode and selector, which selections are loaded, activated, cleared, restored,
 * recomputed or updated. Selectors are registered with Add and dropped with Remove, and Contains
 * reports membership for either a selector or an object. Each call forwards this wrapper's native
 * pointer plus the native pointers of its arguments to a distinct OCCwrapCSharpPINVOKE entry
 * point. The shorter overloads call their own entry points rather than delegating to the longer
 * ones, so what an omitted mode or selector means is decided natively. Every call that passes a
 * managed object then checks SWIG's pending-exception slot and rethrows.
 */
using System;

namespace SelectMgr {
public class SelectMgr_SelectionManager : MMgt.MMgt_TShared {
  /// <summary>
  /// With ownership true, disposing this wrapper is responsible for releasing the native manager;
  /// the public constructor always passes true.
  /// </summary>
  internal SelectMgr_SelectionManager(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so no extra release work happens at this level.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a fresh native manager with no selectors registered through this wrapper yet.
  /// </summary>
  public SelectMgr_SelectionManager() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectMgr_SelectionManager(), true) {
  }

  /// <summary>
  /// Registers the selector by its native pointer; a native error during registration is rethrown
  /// as a managed exception.
  /// </summary>
  public void Add(SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Add(swigCPtr, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selector overload of Remove; the object overload further down calls a different native entry
  /// point even though the method name is shared.
  /// </summary>
  public void Remove(SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Remove__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Contains overloads share one name but reach separate native entry points, so the argument
  /// type decides whether selector or object membership is tested.
  /// </summary>
  public bool Contains(SelectMgr_ViewerSelector theSelector) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Contains__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(SelectMgr_SelectableObject theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Contains__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four Load overloads map to separate native entry points, choosing between an explicit
  /// mode, an explicit selector, both, or neither; the C# layer does not fill in defaults.
  /// </summary>
  public void Load(SelectMgr_SelectableObject theObject, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order here is object, selector, mode, whereas Activate, Deactivate and IsActivated
  /// take object, mode, selector; mixing them up still compiles only if the types line up, so keep
  /// the order as written.
  /// </summary>
  public void Load(SelectMgr_SelectableObject theObject, SelectMgr_ViewerSelector theSelector, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelector), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Load(SelectMgr_SelectableObject theObject, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Load__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Object overload of Remove; passing a selector as well restricts the call to the entry point
  /// taking both pointers.
  /// </summary>
  public void Remove(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Remove__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove(SelectMgr_SelectableObject theObject, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Remove__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three Activate overloads pass progressively fewer arguments to separate native entry
  /// points; the mode is an int forwarded without range checks.
  /// </summary>
  public void Activate(SelectMgr_SelectableObject theObject, int theMode, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Activate__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Activate(SelectMgr_SelectableObject theObject, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Activate__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Activate(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Activate__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Deactivate mirrors Activate argument for argument, so pairing an Activate with the Deactivate
  /// overload of the same shape sends the same object, mode and selector back to the native side.
  /// </summary>
  public void Deactivate(SelectMgr_SelectableObject theObject, int theMode, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Deactivate__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Deactivate(SelectMgr_SelectableObject theObject, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Deactivate__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Deactivate(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Deactivate__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer unchanged; a native error is checked for after the call and rethrown
  /// before the result is returned.
  /// </summary>
  public bool IsActivated(SelectMgr_SelectableObject theObject, int theMode, SelectMgr_ViewerSelector theSelector) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_IsActivated__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsActivated(SelectMgr_SelectableObject theObject, int theMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_IsActivated__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsActivated(SelectMgr_SelectableObject theObject) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_IsActivated__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ClearSelectionStructures and RestoreSelectionStructures take the same three shapes of
  /// arguments and reach separate native entry points per shape; calling Restore with the same
  /// shape as a preceding Clear targets the same object, mode and selector.
  /// </summary>
  public void ClearSelectionStructures(SelectMgr_SelectableObject theObj, int theMode, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_ClearSelectionStructures__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObj), theMode, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSelectionStructures(SelectMgr_SelectableObject theObj, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_ClearSelectionStructures__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSelectionStructures(SelectMgr_SelectableObject theObj) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_ClearSelectionStructures__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Restore overload taking an explicit mode and selector; nothing is cached on the managed side
  /// between a Clear and a Restore.
  /// </summary>
  public void RestoreSelectionStructures(SelectMgr_SelectableObject theObj, int theMode, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RestoreSelectionStructures__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObj), theMode, Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RestoreSelectionStructures(SelectMgr_SelectableObject theObj, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RestoreSelectionStructures__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObj), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RestoreSelectionStructures(SelectMgr_SelectableObject theObj) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RestoreSelectionStructures__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObj));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The force flag and mode are forwarded as is; the overloads that leave them out reach their own
  /// native entry points rather than passing managed defaults.
  /// </summary>
  public void RecomputeSelection(SelectMgr_SelectableObject theObject, bool theIsForce, int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theIsForce, theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecomputeSelection(SelectMgr_SelectableObject theObject, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RecomputeSelection(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_RecomputeSelection__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four Update overloads vary by whether a selector is given and whether the force flag is
  /// passed, each mapping to its own native entry point.
  /// </summary>
  public void Update(SelectMgr_SelectableObject theObject, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(SelectMgr_SelectableObject theObject) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selector-specific Update with an explicit force flag; the argument order is object, selector,
  /// flag.
  /// </summary>
  public void Update(SelectMgr_SelectableObject theObject, SelectMgr_ViewerSelector theSelector, bool theIsForce) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelector), theIsForce);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update(SelectMgr_SelectableObject theObject, SelectMgr_ViewerSelector theSelector) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_Update__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), Standard.Standard_Transient.getCPtr(theSelector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The update type enum is cast to int for the native call, so the managed enum values must match
  /// the native numbering.
  /// </summary>
  public void SetUpdateMode(SelectMgr_SelectableObject theObject, SelectMgr_TypeOfUpdate theType) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetUpdateMode__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), (int)theType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument form, with a mode index forwarded before the enum value.
  /// </summary>
  public void SetUpdateMode(SelectMgr_SelectableObject theObject, int theMode, SelectMgr_TypeOfUpdate theType) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetUpdateMode__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode, (int)theType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mode and new sensitivity are both plain ints forwarded unchecked, so zero or negative values
  /// reach the native side as given.
  /// </summary>
  public void SetSelectionSensitivity(SelectMgr_SelectableObject theObject, int theMode, int theNewSens) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_SetSelectionSensitivity(swigCPtr, Standard.Standard_Transient.getCPtr(theObject), theMode, theNewSens);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    // Wrapped with ownership true, so the returned type wrapper is responsible for its native
    // memory.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_DynamicType(swigCPtr), true);
    return ret;
  }

  public static SelectMgr_SelectionManager DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true; a native error during the cast is
    // rethrown as a managed exception before return.
    SelectMgr_SelectionManager ret = new SelectMgr_SelectionManager(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static call needing no instance; the returned type wrapper owns its native memory.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectionManager_TypeOf(), true);
    return ret;
  }

}
}
