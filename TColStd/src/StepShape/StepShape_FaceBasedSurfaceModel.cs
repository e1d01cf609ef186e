/*
 * Wraps a native STEP face-based surface model so managed code can build and inspect it. The
 * public constructor creates the native entity and the wrapper takes ownership of it. Init or
 * SetFbsmFaces pass the native handles of the name and the connected-face-set array across the
 * boundary, and FbsmFaces returns the stored array in a fresh owning wrapper. Calls that pass
 * object handles check the interop layer's pending-exception flag right after the native call, so
 * a native error is rethrown at the call site. DynamicType, TypeOf and DownCast expose the native
 * runtime type system.
 */
namespace StepShape {
public class StepShape_FaceBasedSurfaceModel : StepGeom.StepGeom_GeometricRepresentationItem {
  /// <summary>
  /// Adopts an existing native pointer and forwards the ownership flag to the base wrapper, which
  /// decides from it whether this object releases the native entity.
  /// </summary>
  internal StepShape_FaceBasedSurfaceModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_FaceBasedSurfaceModel() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FaceBasedSurfaceModel(), true) {
  }

  /// <summary>
  /// Sets the representation item name and the face-set array in one native call, so both must be
  /// ready before it is made.
  /// </summary>
  public void Init(TCollection.TCollection_HAsciiString aRepresentationItem_Name, StepShape_HArray1OfConnectedFaceSet aFbsmFaces) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aRepresentationItem_Name), Standard.Standard_Transient.getCPtr(aFbsmFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfConnectedFaceSet FbsmFaces() {
    // Each call builds a new wrapper with ownership set to true, so two calls give two distinct
    // managed objects over the same native array.
    StepShape_HArray1OfConnectedFaceSet ret = new StepShape_HArray1OfConnectedFaceSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_FbsmFaces(swigCPtr), true);
    return ret;
  }

  public void SetFbsmFaces(StepShape_HArray1OfConnectedFaceSet FbsmFaces) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_SetFbsmFaces(swigCPtr, Standard.Standard_Transient.getCPtr(FbsmFaces));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_FaceBasedSurfaceModel DownCast(Standard.Standard_Transient T) {
    // The native cast result is wrapped with ownership true, and the pending-exception check after
    // it turns a native failure into a managed exception instead of an unusable wrapper.
    StepShape_FaceBasedSurfaceModel ret = new StepShape_FaceBasedSurfaceModel(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FaceBasedSurfaceModel_TypeOf(), true);
    return ret;
  }

}

}
