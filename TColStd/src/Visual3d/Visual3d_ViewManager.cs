/*
 * Wraps a native view manager object for .NET: each method forwards its arguments, together with
 * the pointer held in swigCPtr, to a matching OCCwrapCSharpPINVOKE entry point and adapts the
 * result. Managed arguments are turned into native pointers through getCPtr, enum values are
 * passed as int, and native results are wrapped in new managed proxies. Every method that takes a
 * managed object argument checks SWIGPendingException afterwards and rethrows any exception
 * recorded during the native call, so native errors surface as .NET exceptions at the call site.
 * The overrides of Graphic3d_StructureManager members route structure display, highlight, z-layer
 * and recompute requests to the native view manager.
 */
namespace Visual3d {
    using System;
    using SWIG;

public class Visual3d_ViewManager : Graphic3d.Graphic3d_StructureManager {
  /// <summary>
  /// Passes the native pointer and ownership flag unchanged to the base proxy; the public
  /// constructor and DownCast use it to wrap pointers returned from native code.
  /// </summary>
  internal Visual3d_ViewManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a native view manager bound to theDriver and wraps it with the ownership flag set; the
  /// pending-exception check runs after the base constructor, so a native failure is thrown from
  /// here.
  /// </summary>
  public Visual3d_ViewManager(Graphic3d.Graphic3d_GraphicDriver theDriver) : this(OCCwrapCSharpPINVOKE.new_Visual3d_ViewManager(Standard.Standard_Transient.getCPtr(theDriver)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Activate() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Activate(swigCPtr);
  }

  public void Deactivate() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Deactivate(swigCPtr);
  }

  public override void Destroy() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Destroy(swigCPtr);
  }

  /// <summary>
  /// The parameterless Erase maps to native overload 0, and Erase(Graphic3d_Structure) below maps
  /// to overload 1.
  /// </summary>
  public void Erase() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Erase__SWIG_0(swigCPtr);
  }

  public void Redraw() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Redraw(swigCPtr);
  }

  public void RedrawImmediate() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_RedrawImmediate(swigCPtr);
  }

  public void Invalidate() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Invalidate(swigCPtr);
  }

  public void Remove() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Remove(swigCPtr);
  }

  public override void Update() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Update(swigCPtr);
  }

  /// <summary>
  /// Wraps the result with the ownership flag true, unlike DefinedViews, which passes false.
  /// </summary>
  public SWIGTYPE_p_Handle_Visual3d_HSequenceOfView ActivatedView() {
    SWIGTYPE_p_Handle_Visual3d_HSequenceOfView ret = new SWIGTYPE_p_Handle_Visual3d_HSequenceOfView(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ActivatedView(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped with the ownership flag false, so the returned proxy is not marked as owning the
  /// sequence it points to.
  /// </summary>
  public SWIGTYPE_p_Visual3d_SequenceOfView DefinedViews() {
    SWIGTYPE_p_Visual3d_SequenceOfView ret = new SWIGTYPE_p_Visual3d_SequenceOfView(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_DefinedViews(swigCPtr), false);
    return ret;
  }

  public int MaxNumOfViews() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_MaxNumOfViews(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three Identification overloads map to native overloads 0, 1 and 2: view to int, int to
  /// structure, and no argument to int; only this view form checks for a pending exception.
  /// </summary>
  public int Identification(Visual3d_View AView) {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Identification__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(AView));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only an int id, so no managed object is converted and no pending-exception check
  /// follows.
  /// </summary>
  public void UnIdentification(int aViewId) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_UnIdentification(swigCPtr, aViewId);
  }

  /// <summary>
  /// Looks a structure up by id and wraps the result as an owning Graphic3d_Structure proxy.
  /// </summary>
  public override Graphic3d.Graphic3d_Structure Identification(int AId) {
    Graphic3d.Graphic3d_Structure ret = new Graphic3d.Graphic3d_Structure(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Identification__SWIG_1(swigCPtr, AId), true);
    return ret;
  }

  public override int Identification() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Identification__SWIG_2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both priorities are passed as plain ints alongside the structure pointer.
  /// </summary>
  public override void ChangeDisplayPriority(Graphic3d.Graphic3d_Structure AStructure, int OldPriority, int NewPriority) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ChangeDisplayPriority(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), OldPriority, NewPriority);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theLayerId is an opaque SWIG pointer type, so it is converted with its own getCPtr rather than
  /// Standard_Transient.getCPtr.
  /// </summary>
  public override void ChangeZLayer(Graphic3d.Graphic3d_Structure theStructure, SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ChangeZLayer(swigCPtr, Standard.Standard_Transient.getCPtr(theStructure), SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void SetZLayerSettings(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId, SWIGTYPE_p_Graphic3d_ZLayerSettings theSettings) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_SetZLayerSettings(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId), SWIGTYPE_p_Graphic3d_ZLayerSettings.getCPtr(theSettings));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the native settings in a new owning proxy, built before the exception check
  /// runs.
  /// </summary>
  public override SWIGTYPE_p_Graphic3d_ZLayerSettings ZLayerSettings(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIGTYPE_p_Graphic3d_ZLayerSettings ret = new SWIGTYPE_p_Graphic3d_ZLayerSettings(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ZLayerSettings(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned only after the pending-exception check, so a failed call throws
  /// instead of returning a value.
  /// </summary>
  public override bool AddZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_AddZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool RemoveZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_RemoveZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theLayerSeq is never reassigned here, so the caller's variable keeps the same proxy and any
  /// result lands in the native sequence it wraps.
  /// </summary>
  public override void GetAllZLayers(ref TColStd.TColStd_SequenceOfInteger theLayerSeq) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_GetAllZLayers(swigCPtr, TColStd.TColStd_SequenceOfInteger.getCPtr(theLayerSeq));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WithDestruction is forwarded unchanged as a bool.
  /// </summary>
  public override void Clear(Graphic3d.Graphic3d_Structure AStructure, bool WithDestruction) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Clear(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), WithDestruction);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Connect(Graphic3d.Graphic3d_Structure AMother, Graphic3d.Graphic3d_Structure ADaughter) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Connect(swigCPtr, Standard.Standard_Transient.getCPtr(AMother), Standard.Standard_Transient.getCPtr(ADaughter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Disconnect(Graphic3d.Graphic3d_Structure AMother, Graphic3d.Graphic3d_Structure ADaughter) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Disconnect(swigCPtr, Standard.Standard_Transient.getCPtr(AMother), Standard.Standard_Transient.getCPtr(ADaughter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Display(Graphic3d.Graphic3d_Structure AStructure) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Display(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Erase(Graphic3d.Graphic3d_Structure AStructure) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Erase__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The highlight method enum is cast to int for the native call, so its numeric values must match
  /// the native enumeration.
  /// </summary>
  public override void Highlight(Graphic3d.Graphic3d_Structure AStructure, Aspect.Aspect_TypeOfHighlightMethod AMethod) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_Highlight(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AMethod);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ATrsf is passed by its native pointer; nothing is copied on the managed side.
  /// </summary>
  public override void SetTransform(Graphic3d.Graphic3d_Structure AStructure, TColStd.TColStd_Array2OfReal ATrsf) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_SetTransform(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), TColStd.TColStd_Array2OfReal.getCPtr(ATrsf));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless UnHighlight uses native overload 0 with no exception check; the structure
  /// form below uses overload 1 and checks.
  /// </summary>
  public override void UnHighlight() {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_UnHighlight__SWIG_0(swigCPtr);
  }

  public override void UnHighlight(Graphic3d.Graphic3d_Structure AStructure) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_UnHighlight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned layer in a new owning Visual3d_Layer proxy, so repeated calls
  /// give distinct managed objects; OverLayer works the same way.
  /// </summary>
  public Visual3d_Layer UnderLayer() {
    Visual3d_Layer ret = new Visual3d_Layer(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_UnderLayer(swigCPtr), true);
    return ret;
  }

  public Visual3d_Layer OverLayer() {
    Visual3d_Layer ret = new Visual3d_Layer(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_OverLayer(swigCPtr), true);
    return ret;
  }

  public override void ReCompute(Graphic3d.Graphic3d_Structure AStructure) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ReCompute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also passes AProjector, through native overload 1.
  /// </summary>
  public override void ReCompute(Graphic3d.Graphic3d_Structure AStructure, Graphic3d.Graphic3d_DataStructureManager AProjector) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ReCompute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), Standard.Standard_Transient.getCPtr(AProjector));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native flag that SetZBufferAuto below writes; AFlag is passed straight through.
  /// </summary>
  public bool ZBufferAuto() {
    bool ret = OCCwrapCSharpPINVOKE.Visual3d_ViewManager_ZBufferAuto(swigCPtr);
    return ret;
  }

  public void SetZBufferAuto(bool AFlag) {
    OCCwrapCSharpPINVOKE.Visual3d_ViewManager_SetZBufferAuto(swigCPtr, AFlag);
  }

  /// <summary>
  /// Returns a new owning Standard_Type proxy for the native object's runtime type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static: converts T to its native pointer, asks the native side for the cast and wraps the
  /// result with the ownership flag set; the exception check runs after the wrapper is built.
  /// </summary>
  public static Visual3d_ViewManager DownCast(Standard.Standard_Transient T) {
    Visual3d_ViewManager ret = new Visual3d_ViewManager(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance pointer, and returns the native type descriptor for this
  /// class.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Visual3d_ViewManager_TypeOf(), true);
    return ret;
  }
}
}
