/*
 * Wraps a native 3D display structure behind a handle (swigCPtr) and forwards every operation to a
 * matching native entry point in OCCwrapCSharpPINVOKE. Calls that pass wrapped objects send only
 * their native pointers, obtained through getCPtr. After the native call returns they check
 * SWIGPendingException and rethrow any recorded error as a managed exception. Returned native
 * objects are wrapped in new C# objects whose ownership flag decides whether disposing the wrapper
 * frees the native memory. Structures can be linked into networks with Connect and Disconnect,
 * queried with Ancestors, Descendants and Network, and transformed with two-dimensional arrays of
 * reals.
 */
namespace Graphic3d {
  using System;
  
/// <summary>
/// Inherits the native pointer, ownership flag and disposal logic from MMgt_TShared. Each method
/// here holds no managed state of its own and reads or changes only the native object behind
/// swigCPtr.
/// </summary>
public class Graphic3d_Structure : MMgt.MMgt_TShared {
    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn tells the base class whether disposing this
    /// wrapper frees that native object. Compute and DownCast use it to wrap pointers returned from
    /// native code.
    /// </summary>
    internal Graphic3d_Structure(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  /// <summary>
  /// Creates a new native structure bound to theManager and passes true, so this wrapper owns the
  /// native object and frees it on disposal.
  /// </summary>
  public Graphic3d_Structure(Graphic3d_StructureManager theManager) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_0(Standard.Standard_Transient.getCPtr(theManager)), true) {
    // A native failure is stored as a pending exception instead of crossing the interop boundary;
    // it is rethrown here, so a half-built wrapper never reaches the caller silently.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the single-argument constructor, but also hands the native pointer of thePrs to the
  /// native constructor. The pending-exception check below follows the same pattern.
  /// </summary>
  public Graphic3d_Structure(Graphic3d_StructureManager theManager, Graphic3d_Structure thePrs) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Structure__SWIG_1(Standard.Standard_Transient.getCPtr(theManager), Standard.Standard_Transient.getCPtr(thePrs)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WithDestruction is forwarded unchanged. No exception check follows, so a native error raised
  /// here is not rethrown at this point.
  /// </summary>
  public virtual void Clear(bool WithDestruction) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_0(swigCPtr, WithDestruction);
  }

  /// <summary>
  /// Calls a separate native entry point instead of passing a value for WithDestruction, so
  /// whatever value this overload uses is chosen on the native side, not in C#.
  /// </summary>
  public virtual void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Clear__SWIG_1(swigCPtr);
  }

  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Destroy(swigCPtr);
  }

  public virtual void Display() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Display(swigCPtr);
  }

  /// <summary>
  /// The integer comes straight from native code; C# applies no range check to it.
  /// </summary>
  public int DisplayPriority() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisplayPriority(swigCPtr);
    return ret;
  }

  public virtual void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Erase(swigCPtr);
  }

  /// <summary>
  /// The enum is cast to int for marshaling, so its numeric values must match the native
  /// enumeration. theColor travels by native pointer, not by value.
  /// </summary>
  public void Highlight(Aspect.Aspect_TypeOfHighlightMethod theMethod, Quantity.Quantity_Color theColor, bool theToUpdateMgr) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_0(swigCPtr, (int)theMethod, Quantity.Quantity_Color.getCPtr(theColor), theToUpdateMgr);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form, but without theToUpdateMgr; the native overload decides how
  /// the manager is updated.
  /// </summary>
  public void Highlight(Aspect.Aspect_TypeOfHighlightMethod theMethod, Quantity.Quantity_Color theColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Highlight__SWIG_1(swigCPtr, (int)theMethod, Quantity.Quantity_Color.getCPtr(theColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_0(swigCPtr);
  }

  public void CalculateBoundBox() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CalculateBoundBox(swigCPtr);
  }

  public void SetInfiniteState(bool theToSet) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetInfiniteState(swigCPtr, theToSet);
  }

  /// <summary>
  /// Priority is passed as-is. C# neither validates nor clamps it, so any bounds are enforced
  /// natively, if at all.
  /// </summary>
  public void SetDisplayPriority(int Priority) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetDisplayPriority(swigCPtr, Priority);
  }

  public void ResetDisplayPriority() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ResetDisplayPriority(swigCPtr);
  }

  /// <summary>
  /// The layer id is an opaque native type, so only its pointer is passed. A null wrapper would
  /// pass a null pointer to native code.
  /// </summary>
  public void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native value with ownership true, so the wrapper frees that native copy
  /// when it is disposed.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_ZLayerId GetZLayer() {
    SWIG.SWIGTYPE_p_Graphic3d_ZLayerId ret = new SWIG.SWIGTYPE_p_Graphic3d_ZLayerId(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GetZLayer(swigCPtr), true);
    return ret;
  }

  public void SetClipPlanes(SWIG.SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane thePlanes) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetClipPlanes(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane.getCPtr(thePlanes));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is false, so this wrapper never frees the native sequence; callers must not rely on
  /// it staying valid beyond what the native side guarantees.
  /// </summary>
  public SWIG.SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane GetClipPlanes() {
    SWIG.SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane ret = new SWIG.SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GetClipPlanes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Four overloads choose a native entry point by the static C# type of CTX. The overload is
  /// picked at compile time, so a base-typed variable will not reach these methods.
  /// </summary>
  public void SetPrimitivesAspect(Graphic3d_AspectLine3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetPrimitivesAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectFillArea3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetPrimitivesAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectText3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetPrimitivesAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectMarker3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetPrimitivesAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVisible(bool AValue) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisible(swigCPtr, AValue);
  }

  /// <summary>
  /// Virtual so subclasses can intercept visual changes. The enum crosses the boundary as an int.
  /// </summary>
  public virtual void SetVisual(Graphic3d_TypeOfStructure AVisual) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetVisual(swigCPtr, (int)AVisual);
  }

  /// <summary>
  /// Both limits are forwarded unchanged. Their order or validity is not checked in C#.
  /// </summary>
  public void SetZoomLimit(double LimitInf, double LimitSup) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetZoomLimit(swigCPtr, LimitInf, LimitSup);
  }

  public void SetIsForHighlight(bool isForHighlight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetIsForHighlight(swigCPtr, isForHighlight);
  }

  public void UnHighlight() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_UnHighlight(swigCPtr);
  }

  /// <summary>
  /// Compute has four overloads plus this parameterless one. The two that take only a projector, or
  /// a projector and a matrix, return a new owned structure. The two that also take aStructure
  /// return nothing and hand that structure to native code.
  /// </summary>
  public virtual void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The result is always a new wrapper that owns its native pointer, even though the native result
  /// could refer to an existing structure.
  /// </summary>
  public virtual Graphic3d_Structure Compute(Graphic3d_DataStructureManager aProjector) {
    Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AMatrix is passed by native pointer, so its contents as they stand at call time are what
  /// native code sees.
  /// </summary>
  public virtual Graphic3d_Structure Compute(Graphic3d_DataStructureManager aProjector, TColStd.TColStd_Array2OfReal AMatrix) {
    Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector), TColStd.TColStd_Array2OfReal.getCPtr(AMatrix)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; any computed output reaches the caller only through the native object behind
  /// aStructure.
  /// </summary>
  public virtual void Compute(Graphic3d_DataStructureManager aProjector, Graphic3d_Structure aStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector), Standard.Standard_Transient.getCPtr(aStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Compute(Graphic3d_DataStructureManager aProjector, TColStd.TColStd_Array2OfReal AMatrix, Graphic3d_Structure aStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Compute__SWIG_4(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector), TColStd.TColStd_Array2OfReal.getCPtr(AMatrix), Standard.Standard_Transient.getCPtr(aStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form calls a different native entry point than the projector form and
  /// performs no exception check.
  /// </summary>
  public void ReCompute() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_0(swigCPtr);
  }

  public void ReCompute(Graphic3d_DataStructureManager aProjector) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ReCompute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsFacet() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ContainsFacet(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned aspect in a new owning wrapper, so two calls give two distinct C#
  /// objects.
  /// </summary>
  public Graphic3d_AspectFillArea3d FillArea3dAspect() {
    Graphic3d_AspectFillArea3d ret = new Graphic3d_AspectFillArea3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_FillArea3dAspect(swigCPtr), true);
    return ret;
  }

  public int NumberOfGroups() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NumberOfGroups(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned group wrapper owns its native pointer. Disposing it frees only what that pointer
  /// owns, as decided by the native handle.
  /// </summary>
  public Graphic3d_Group NewGroup() {
    Graphic3d_Group ret = new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_NewGroup(swigCPtr), true);
    return ret;
  }

  public Quantity.Quantity_Color HighlightColor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HighlightColor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like the other Is* queries below, this returns a bool read straight from native state, with no
  /// caching in C#.
  /// </summary>
  public bool IsDeleted() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDeleted(swigCPtr);
    return ret;
  }

  public virtual bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsDisplayed(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsEmpty(swigCPtr);
    return ret;
  }

  public bool IsInfinite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsInfinite(swigCPtr);
    return ret;
  }

  public virtual bool IsHighlighted() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsHighlighted(swigCPtr);
    return ret;
  }

  public bool IsRotated() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsRotated(swigCPtr);
    return ret;
  }

  public bool IsTransformed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsTransformed(swigCPtr);
    return ret;
  }

  public bool IsVisible() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsVisible(swigCPtr);
    return ret;
  }

  public Graphic3d_AspectLine3d Line3dAspect() {
    Graphic3d_AspectLine3d ret = new Graphic3d_AspectLine3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Line3dAspect(swigCPtr), true);
    return ret;
  }

  public Graphic3d_AspectMarker3d Marker3dAspect() {
    Graphic3d_AspectMarker3d ret = new Graphic3d_AspectMarker3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Marker3dAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theToIgnoreInfiniteFlag is forwarded unchanged. The returned box is a new owning wrapper, so
  /// later changes to the structure do not update it.
  /// </summary>
  public Bnd.Bnd_Box MinMaxValues(bool theToIgnoreInfiniteFlag) {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_0(swigCPtr, theToIgnoreInfiniteFlag), true);
    return ret;
  }

  /// <summary>
  /// Uses its own native overload instead of supplying a value for theToIgnoreInfiniteFlag.
  /// </summary>
  public Bnd.Bnd_Box MinMaxValues() {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_MinMaxValues__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Sends the native pointers of all four aspects in one call. Because the method returns nothing,
  /// any result reaches the caller only through those four objects.
  /// </summary>
  public void PrimitivesAspect(Graphic3d_AspectLine3d CTXL, Graphic3d_AspectText3d CTXT, Graphic3d_AspectMarker3d CTXM, Graphic3d_AspectFillArea3d CTXF) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_PrimitivesAspect(swigCPtr, Standard.Standard_Transient.getCPtr(CTXL), Standard.Standard_Transient.getCPtr(CTXT), Standard.Standard_Transient.getCPtr(CTXM), Standard.Standard_Transient.getCPtr(CTXF));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_AspectText3d Text3dAspect() {
    Graphic3d_AspectText3d ret = new Graphic3d_AspectText3d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Text3dAspect(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast from int to the enum is unchecked in C#, so a native value outside the declared
  /// members still yields an enum value instead of an error.
  /// </summary>
  public Graphic3d_TypeOfStructure Visual() {
    Graphic3d_TypeOfStructure ret = (Graphic3d_TypeOfStructure)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Visual(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static: compares two structures for the given connection type without using swigCPtr. The
  /// answer comes entirely from native code.
  /// </summary>
  public static bool AcceptConnection(Graphic3d_Structure AStructure1, Graphic3d_Structure AStructure2, Graphic3d_TypeOfConnection AType) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_AcceptConnection(Standard.Standard_Transient.getCPtr(AStructure1), Standard.Standard_Transient.getCPtr(AStructure2), (int)AType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SG is passed by native pointer and the method returns nothing, so results appear in the map
  /// the caller supplied.
  /// </summary>
  public void Ancestors(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t SG) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Ancestors(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t.getCPtr(SG));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WithCheck is forwarded unchanged. The two-argument overload below calls a separate native
  /// entry point instead of choosing a value here.
  /// </summary>
  public void Connect(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType, bool WithCheck) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AType, WithCheck);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Connect(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure), (int)AType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as Ancestors: results are placed in the caller's map SG.
  /// </summary>
  public void Descendants(SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t SG) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Descendants(swigCPtr, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t.getCPtr(SG));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Disconnect(Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Disconnect(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only an enum, so no exception check follows the native call.
  /// </summary>
  public void DisconnectAll(Graphic3d_TypeOfConnection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DisconnectAll(swigCPtr, (int)AType);
  }

  /// <summary>
  /// Static variant that starts from AStructure and fills ASet for the given connection type.
  /// </summary>
  public static void Network(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t ASet) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Network(Standard.Standard_Transient.getCPtr(AStructure), (int)AType, SWIG.SWIGTYPE_p_NCollection_MapT_Handle_Graphic3d_Structure_t.getCPtr(ASet));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pointer is stored natively without interpretation. Owner returns the same kind of raw
  /// pointer, and C# does nothing to keep what it points at alive.
  /// </summary>
  public void SetOwner(IntPtr Owner) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetOwner(swigCPtr, Owner);
  }

  public IntPtr Owner() {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Owner(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is passed unchanged; HLRValidation below reads it back from the native side.
  /// </summary>
  public void SetHLRValidation(bool AFlag) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetHLRValidation(swigCPtr, AFlag);
  }

  public bool HLRValidation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_HLRValidation(swigCPtr);
    return ret;
  }

  public Graphic3d_TypeOfComposition Composition() {
    Graphic3d_TypeOfComposition ret = (Graphic3d_TypeOfComposition)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Composition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The matrix contents and the composition type are both sent in one call. The enum crosses as an
  /// int.
  /// </summary>
  public void SetTransform(TColStd.TColStd_Array2OfReal AMatrix, Graphic3d_TypeOfComposition AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransform(swigCPtr, TColStd.TColStd_Array2OfReal.getCPtr(AMatrix), (int)AType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of the current AMatrix object is sent, so any result is written into
  /// that same array. The ref variable itself is never reassigned here.
  /// </summary>
  public void Transform(ref TColStd.TColStd_Array2OfReal AMatrix) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transform(swigCPtr, TColStd.TColStd_Array2OfReal.getCPtr(AMatrix));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point travels by native pointer. The one-argument overload calls a separate native entry
  /// point and skips the exception check.
  /// </summary>
  public void SetTransformPersistence(int AFlag, gp.gp_Pnt APoint) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformPersistence__SWIG_0(swigCPtr, AFlag, gp.gp_Pnt.getCPtr(APoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTransformPersistence(int AFlag) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetTransformPersistence__SWIG_1(swigCPtr, AFlag);
  }

  public int TransformPersistenceMode() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TransformPersistenceMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new owning point wrapper. Changing it does not change the structure's stored point
  /// unless SetTransformPersistence is called again.
  /// </summary>
  public gp.gp_Pnt TransformPersistencePoint() {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TransformPersistencePoint(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged; IsMutable reads the native value back.
  /// </summary>
  public void SetMutable(bool theIsMutable) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetMutable(swigCPtr, theIsMutable);
  }

  public bool IsMutable() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_IsMutable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unchecked int-to-enum cast, as in Visual.
  /// </summary>
  public Graphic3d_TypeOfStructure ComputeVisual() {
    Graphic3d_TypeOfStructure ret = (Graphic3d_TypeOfStructure)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_ComputeVisual(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The Graphic* methods below forward to their own native entry points, separate from Clear,
  /// Connect, Highlight and Transform. Only those that pass wrapped objects check for pending
  /// exceptions.
  /// </summary>
  public void GraphicClear(bool WithDestruction) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicClear(swigCPtr, WithDestruction);
  }

  public void GraphicConnect(Graphic3d_Structure ADaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicConnect(swigCPtr, Standard.Standard_Transient.getCPtr(ADaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GraphicDisconnect(Graphic3d_Structure ADaughter) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicDisconnect(swigCPtr, Standard.Standard_Transient.getCPtr(ADaughter));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GraphicHighlight(Aspect.Aspect_TypeOfHighlightMethod Method) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicHighlight(swigCPtr, (int)Method);
  }

  /// <summary>
  /// Same matrix-by-pointer pattern as SetTransform, but without a composition type.
  /// </summary>
  public void GraphicTransform(TColStd.TColStd_Array2OfReal AMatrix) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicTransform(swigCPtr, TColStd.TColStd_Array2OfReal.getCPtr(AMatrix));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GraphicUnHighlight() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_GraphicUnHighlight(swigCPtr);
  }

  /// <summary>
  /// Returns the native integer identifier unchanged.
  /// </summary>
  public int Identification() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Identification(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static: walks the network from AStructure for the given connection type entirely in native
  /// code.
  /// </summary>
  public static void PrintNetwork(Graphic3d_Structure AStructure, Graphic3d_TypeOfConnection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_PrintNetwork(Standard.Standard_Transient.getCPtr(AStructure), (int)AType);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// APtr is a raw pointer passed through without conversion or validation, so no exception check
  /// follows.
  /// </summary>
  public void Remove(IntPtr APtr, Graphic3d_TypeOfConnection AType) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Remove__SWIG_1(swigCPtr, APtr, (int)AType);
  }

  /// <summary>
  /// Unlike SetVisual, this method is not virtual.
  /// </summary>
  public void SetComputeVisual(Graphic3d_TypeOfStructure AVisual) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_SetComputeVisual(swigCPtr, (int)AVisual);
  }

  /// <summary>
  /// X, Y and Z are inputs. The native call writes NewX, NewY and NewZ through ref marshaling, so
  /// the caller's variables hold the transformed coordinates when it returns.
  /// </summary>
  public static void Transforms(TColStd.TColStd_Array2OfReal ATrsf, double X, double Y, double Z, ref double NewX, ref double NewY, ref double NewZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transforms__SWIG_0(TColStd.TColStd_Array2OfReal.getCPtr(ATrsf), X, Y, Z, ref NewX, ref NewY, ref NewZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning vector wrapper, leaving Coord's native object as it was passed.
  /// </summary>
  public static Graphic3d_Vector Transforms(TColStd.TColStd_Array2OfReal ATrsf, Graphic3d_Vector Coord) {
    Graphic3d_Vector ret = new Graphic3d_Vector(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transforms__SWIG_1(TColStd.TColStd_Array2OfReal.getCPtr(ATrsf), Graphic3d_Vector.getCPtr(Coord)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the vector overload, but for the opaque vertex type; the result owns its native
  /// pointer.
  /// </summary>
  public static SWIG.SWIGTYPE_p_Graphic3d_Vertex Transforms(TColStd.TColStd_Array2OfReal ATrsf, SWIG.SWIGTYPE_p_Graphic3d_Vertex Coord) {
    SWIG.SWIGTYPE_p_Graphic3d_Vertex ret = new SWIG.SWIGTYPE_p_Graphic3d_Vertex(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_Transforms__SWIG_2(TColStd.TColStd_Array2OfReal.getCPtr(ATrsf), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(Coord)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership is false, so this wrapper never frees the native handle it refers to.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure CStructure() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_CStructure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_CStructure(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the base to query the native runtime type, wrapped in a new owning Standard_Type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The C# result is always a new object, so a caller cannot test it against null to learn whether
  /// the cast worked.
  /// </summary>
  public static Graphic3d_Structure DownCast(Standard.Standard_Transient T) {
    Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: needs no instance and asks native code for the type descriptor of this class.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Structure_TypeOf(), true);
    return ret;
  }

}

}
