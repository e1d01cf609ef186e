/*
 * Wraps a native selection owner object in a managed class derived from the base owner wrapper.
 * Each public member forwards to a matching native entry point through the inherited swigCPtr
 * handle. Managed arguments are turned into native pointers on the way in, and returned pointers
 * are wrapped in new managed objects on the way out. Calls that pass object arguments then check
 * for an exception recorded during the native call and rethrow it, so native failures surface as
 * managed exceptions. Selection flag, status, location and layer all live on the native side, so
 * every read crosses the boundary again.
 */
namespace SelectMgr {
using System;
using SWIG;

public class SelectMgr_EntityOwner : SelectBasics.SelectBasics_EntityOwner {
  /// <summary>
  /// Wraps an existing native pointer and passes the ownership flag unchanged to the base wrapper;
  /// the public constructors below all chain here with true.
  /// </summary>
  internal SelectMgr_EntityOwner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this class adds nothing of its own to release beyond what the base wrapper
  /// does.
  /// </summary>
  protected override void disposeUnused() {  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Each public constructor creates a fresh native owner and marks this wrapper as its owner by
  /// passing true.
  /// </summary>
  public SelectMgr_EntityOwner(int aPriority) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_0(aPriority), true) {
  }

  public SelectMgr_EntityOwner() : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_1(), true) {
  }

  public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO, int aPriority) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_2(Standard.Standard_Transient.getCPtr(aSO), aPriority), true) {
    // The pending check runs only after the constructor chain has finished, so a native failure
    // during construction is thrown after the managed wrapper already exists, and that half-built
    // wrapper is simply never returned to the caller.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner(SelectMgr_SelectableObject aSO) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_3(Standard.Standard_Transient.getCPtr(aSO)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native owner from theOwner's native pointer plus a priority; which fields are
  /// taken from theOwner is decided natively.
  /// </summary>
  public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner, int aPriority) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_4(Standard.Standard_Transient.getCPtr(theOwner), aPriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner(SelectMgr_EntityOwner theOwner) : this(OCCwrapCSharpPINVOKE.new_SelectMgr_EntityOwner__SWIG_5(Standard.Standard_Transient.getCPtr(theOwner)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls that pass only this object's own pointer skip the pending-exception check, unlike the
  /// calls that take object arguments.
  /// </summary>
  public bool HasSelectable() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasSelectable(swigCPtr);
    return ret;
  }

  public virtual SelectMgr_SelectableObject Selectable() {
    // Every call allocates a new managed wrapper marked as owning, so two calls give two distinct
    // references even when they point at the same native selectable.
    SelectMgr_SelectableObject ret = new SelectMgr_SelectableObject(OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Selectable(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Attaches aSO on the native side; a later HasSelectable or Selectable reflects this change only
  /// through the native state.
  /// </summary>
  public void Set(SelectMgr_SelectableObject aSO) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Set(swigCPtr, Standard.Standard_Transient.getCPtr(aSO));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Hilight() {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Hilight__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The overload with aMode and the one without it reach separate native entry points, so the mode
  /// used when none is given is chosen natively.
  /// </summary>
  public virtual bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM) {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsHilighted__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Hilight(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Hilight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Hilight(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Hilight__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void HilightWithColor(PrsMgr.PrsMgr_PresentationManager aPM, Quantity.Quantity_NameOfColor aColor, int aMode) {
    // The color enum crosses the boundary as its int value, so the managed enum values must stay
    // in step with the native enumeration.
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), (int)aColor, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void HilightWithColor(PrsMgr.PrsMgr_PresentationManager aPM, Quantity.Quantity_NameOfColor aColor) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HilightWithColor__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), (int)aColor);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Unhilight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Clear, like Hilight and Unhilight, acts through the given presentation manager, so aPM must be
  /// the one that holds this owner's presentations.
  /// </summary>
  public virtual void Clear(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Clear(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Clear__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool HasLocation() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_HasLocation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetLocation passes the location by native pointer, while ResetLocation needs no argument and
  /// so has no pending-exception check.
  /// </summary>
  public override void SetLocation(TopLoc.TopLoc_Location aLoc) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetLocation(swigCPtr, TopLoc.TopLoc_Location.getCPtr(aLoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ResetLocation() {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_ResetLocation(swigCPtr);
  }

  public override TopLoc.TopLoc_Location Location() {
    // A new owning TopLoc_Location wrapper is built on each call.
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_Location(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The selected flag is stored natively and read back by IsSelected; nothing is cached on the
  /// managed side.
  /// </summary>
  public void SetSelected(bool theIsSelected) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetSelected(swigCPtr, theIsSelected);
  }

  public bool IsSelected() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsSelected(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter and getter of the integer status share a name and differ only by arity, with each
  /// reaching its own native entry point.
  /// </summary>
  public void State(int aStatus) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_0(swigCPtr, aStatus);
  }

  public int State() {
    int ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_State__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool IsAutoHilight() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsAutoHilight(swigCPtr);
    return ret;
  }

  public virtual bool IsForcedHilight() {
    bool ret = OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_IsForcedHilight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The layer id arrives as an opaque pointer wrapper and is passed through as a raw pointer.
  /// </summary>
  public virtual void SetZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_SetZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DynamicType(swigCPtr), true);
    return ret;
  }

  public static SelectMgr_EntityOwner DownCast(Standard.Standard_Transient T) {
    // The result is wrapped before the pending check, so if the native cast recorded an exception,
    // the new wrapper is dropped and the exception is thrown instead.
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and reads the type descriptor straight from the native side.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.SelectMgr_EntityOwner_TypeOf(), true);
    return ret;
  }

}

}
