/*
 * Managed wrapper for a native STEP face surface: a face whose bounds come from the Face base and
 * which adds a geometry surface and a same-sense flag. The four-argument Init sets everything at
 * once, and the two-argument override forwards only the name and bounds. The setters and getters
 * for geometry and sense each make one native call. The handle-taking calls rethrow any pending
 * native exception, and the type methods report this subtype to the native type system.
 */
namespace StepShape {
public class StepShape_FaceSurface : StepShape_Face {
  internal StepShape_FaceSurface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_FaceSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceSurface(), true) {
  }

  /// <summary>
  /// Overrides the base Face Init; only the name and bound array are passed, so the face geometry
  /// and sense are left unset by this path.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFaceBound aBounds) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBounds));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplies all four parts in one native call; the name, bounds and surface go as native handles
  /// and the sense as a plain bool.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfFaceBound aBounds, StepGeom.StepGeom_Surface aFaceGeometry, bool aSameSense) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBounds), Standard.Standard_Transient.getCPtr(aFaceGeometry), aSameSense);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFaceGeometry(StepGeom.StepGeom_Surface aFaceGeometry) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetFaceGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(aFaceGeometry));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom.StepGeom_Surface FaceGeometry() {
    // The result is always wrapped as the general StepGeom_Surface type, whatever the native
    // subtype; a more specific wrapper has to be obtained through that subtype's DownCast.
    StepGeom.StepGeom_Surface ret = new StepGeom.StepGeom_Surface(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_FaceGeometry(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Takes a plain bool, so no handle conversion or pending-exception check is made.
  /// </summary>
  public void SetSameSense(bool aSameSense) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SetSameSense(swigCPtr, aSameSense);
  }

  public bool SameSense() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_SameSense(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_FaceSurface DownCast(Standard.Standard_Transient T) {
    StepShape_FaceSurface ret = new StepShape_FaceSurface(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceSurface_TypeOf(), true);
    return ret;
  }

}

}
