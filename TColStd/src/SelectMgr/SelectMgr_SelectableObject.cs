/*
 * A managed wrapper for a native selectable object. Every method passes the wrapper's native
 * pointer, `swigCPtr`, to an entry point on `OCCwrapCSharpPINVOKE`, and every managed argument is
 * reduced to its own native pointer through `getCPtr`. Calls that take such arguments then check
 * `SWIGPendingException` and rethrow whatever the native side queued. Results that are objects are
 * wrapped in new managed instances created with ownership set to true. Iteration over selections
 * uses a cursor held on the native side: call `Init`, loop while `More`, read `CurrentSelection`,
 * then call `Next`.
 */
namespace SelectMgr {
    public class SelectMgr_SelectableObject : PrsMgr.PrsMgr_PresentableObject {
        /// <summary>
        /// Internal, so only code in this assembly can wrap an existing native pointer.
        /// `cMemoryOwn` decides whether this wrapper is responsible for releasing the native
        /// object, and it is passed unchanged to the base.
        /// </summary>
        internal SelectMgr_SelectableObject(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        /// <summary>
        /// Only forwards to the inherited `checkTransientInheritance`; nothing in this class calls
        /// it.
        /// </summary>
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
  /// <summary>
  /// Virtual, so a subclass can replace it. The base call still goes straight to the native entry
  /// point, passing the selection's pointer and the mode number.
  /// </summary>
  public virtual void ComputeSelection(SelectMgr_Selection aSelection, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ComputeSelection(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection), aMode);
    // Checked right after the native call, so a native failure is rethrown here as a managed
    // exception instead of passing silently.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads without an argument and with one map to separate entry points (`__SWIG_0` and
  /// `__SWIG_1`). Which native defaults apply is decided there, not in this wrapper.
  /// </summary>
  public void RecomputePrimitives() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_0(swigCPtr);
  }

  public void RecomputePrimitives(int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_RecomputePrimitives__SWIG_1(swigCPtr, theMode);
  }

  public void AddSelection(SelectMgr_Selection aSelection, int aMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_AddSelection(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection), aMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearSelections(bool update) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_0(swigCPtr, update);
  }

  public void ClearSelections() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelections__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Each call creates a new owning wrapper around the pointer the native side returns, so two
  /// calls give two managed objects even for the same mode.
  /// </summary>
  public SelectMgr_Selection Selection(int aMode) {
    SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Selection(swigCPtr, aMode), true);
    return ret;
  }

  public bool HasSelection(int aMode) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HasSelection(swigCPtr, aMode);
    return ret;
  }

  /// <summary>
  /// Starts the native cursor used by `More`, `Next` and `CurrentSelection`. That state lives on
  /// the native object, so two loops over the same object share one cursor and will disturb each
  /// other.
  /// </summary>
  public void Init() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Init(swigCPtr);
  }

  /// <summary>
  /// Reports whether the native cursor still points at a selection. Check it before each
  /// `CurrentSelection` call.
  /// </summary>
  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Next(swigCPtr);
  }

  /// <summary>
  /// Reads the selection under the native cursor without moving it. Only `Next` advances the
  /// cursor.
  /// </summary>
  public SelectMgr_Selection CurrentSelection() {
    SelectMgr_Selection ret = new SelectMgr_Selection(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_CurrentSelection(swigCPtr), true);
    return ret;
  }

  public override void ResetTransformation() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ResetTransformation(swigCPtr);
  }

  public override void UpdateTransformation() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateTransformation(swigCPtr);
  }

  public virtual void UpdateTransformations(SelectMgr_Selection aSelection) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateTransformations(swigCPtr, Standard.Standard_Transient.getCPtr(aSelection));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void HilightSelected(PrsMgr.PrsMgr_PresentationManager PM, SelectMgr_SequenceOfOwner Seq) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightSelected(swigCPtr, Standard.Standard_Transient.getCPtr(PM), SelectMgr_SequenceOfOwner.getCPtr(Seq));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ClearSelected() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_ClearSelected(swigCPtr);
  }

  public virtual void HilightOwnerWithColor(PrsMgr.PrsMgr_PresentationManager thePM, Quantity.Quantity_NameOfColor theColor, SelectMgr_EntityOwner theOwner) {
    // The colour enum is cast to its integer value, because the native entry point takes the
    // colour as a plain number.
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightOwnerWithColor(swigCPtr, Standard.Standard_Transient.getCPtr(thePM), (int)theColor, Standard.Standard_Transient.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool IsAutoHilight() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_IsAutoHilight(swigCPtr);
    return ret;
  }

  public virtual void SetAutoHilight(bool newAutoHilight) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAutoHilight(swigCPtr, newAutoHilight);
  }

  /// <summary>
  /// Both presentation getters need a presentation manager, and a pending native error is checked
  /// before the owning wrapper is returned.
  /// </summary>
  public Prs3d.Prs3d_Presentation GetHilightPresentation(PrsMgr.PrsMgr_PresentationManager TheMgr) {
    Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetHilightPresentation(swigCPtr, Standard.Standard_Transient.getCPtr(TheMgr)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Prs3d.Prs3d_Presentation GetSelectPresentation(PrsMgr.PrsMgr_PresentationManager TheMgr) {
    Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetSelectPresentation(swigCPtr, Standard.Standard_Transient.getCPtr(TheMgr)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base class's layer setter. The layer id is passed as an opaque SWIG pointer
  /// type, not as a number.
  /// </summary>
  public override void SetZLayer(SWIG.SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetZLayer(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateSelection(int theMode) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_0(swigCPtr, theMode);
  }

  public void UpdateSelection() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UpdateSelection__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// `theBndBox` is passed by `ref`, but this code never reassigns it. Only the box's native
  /// pointer goes across, so any result is written into the existing native box, and the caller's
  /// reference stays the same object.
  /// </summary>
  public virtual void BoundingBox(ref Bnd.Bnd_Box theBndBox) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_BoundingBox(swigCPtr, Bnd.Bnd_Box.getCPtr(theBndBox));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// `SetAttributes`/`Attributes`/`UnsetAttributes` and the highlight versions below form matching
  /// groups. Each getter returns a new owning wrapper around the drawer the native side currently
  /// holds.
  /// </summary>
  public virtual void SetAttributes(Prs3d.Prs3d_Drawer theDrawer) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAttributes(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d.Prs3d_Drawer Attributes() {
    Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_Attributes(swigCPtr), true);
    return ret;
  }

  public virtual void UnsetAttributes() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UnsetAttributes(swigCPtr);
  }

  public virtual void SetHilightAttributes(Prs3d.Prs3d_Drawer theDrawer) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetHilightAttributes(swigCPtr, Standard.Standard_Transient.getCPtr(theDrawer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prs3d.Prs3d_Drawer HilightAttributes() {
    Prs3d.Prs3d_Drawer ret = new Prs3d.Prs3d_Drawer(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_HilightAttributes(swigCPtr), true);
    return ret;
  }

  public virtual void UnsetHilightAttributes() {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_UnsetHilightAttributes(swigCPtr);
  }

  /// <summary>
  /// Static: it acts only on the drawer passed in, not on any instance of this class.
  /// </summary>
  public static void InitDefaultHilightAttributes(Prs3d.Prs3d_Drawer theDrawer) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_InitDefaultHilightAttributes(Standard.Standard_Transient.getCPtr(theDrawer));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads, with and without a mode, reach different entry points (`__SWIG_0` and
  /// `__SWIG_1`). Both check for a pending native exception.
  /// </summary>
  public void SetAssemblyOwner(SelectMgr_EntityOwner theOwner, int theMode)
{
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner), theMode);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAssemblyOwner(SelectMgr_EntityOwner theOwner) {
    SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_SetAssemblyOwner__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theOwner));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SelectMgr_EntityOwner GetAssemblyOwner() {
    SelectMgr_EntityOwner ret = new SelectMgr_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_GetAssemblyOwner(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The owner map is passed as an opaque SWIG handle type. The returned box is a new owning
  /// wrapper, built before the pending-exception check.
  /// </summary>
  public Bnd.Bnd_Box BndBoxOfSelected(SWIG.SWIGTYPE_p_Handle_SelectMgr_IndexedMapOfOwner theOwners) {
    Bnd.Bnd_Box ret = new Bnd.Bnd_Box(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_BndBoxOfSelected(swigCPtr, SWIG.SWIGTYPE_p_Handle_SelectMgr_IndexedMapOfOwner.getCPtr(theOwners)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base class's type query, so the native object reports its own runtime type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native downcast result is wrapped as an owning instance whatever it is. The
  /// pending-exception check comes only after the wrapper is built, so a native failure is still
  /// rethrown before anything is returned.
  /// </summary>
  public static SelectMgr_SelectableObject DownCast(Standard.Standard_Transient T) {
    SelectMgr_SelectableObject ret = new SelectMgr_SelectableObject(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It returns a new owning wrapper for the native type descriptor of this class, as
  /// opposed to `DynamicType`, which reports the runtime type of one instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectMgr_SelectableObject_TypeOf(), true);
    return ret;
  }

    }
}
