/*
 * Exposes a native shell-based surface model to .NET. It is built empty and filled through Init or
 * SetSbsmBoundary with a name and an array of shells. The shells can then be read back as the
 * whole array or one at a time. All methods forward swigCPtr, inherited from the base, to the SWIG
 * P/Invoke layer, and the type queries return native type descriptors.
 */
namespace StepShape {
    public class StepShape_ShellBasedSurfaceModel : StepGeom.StepGeom_GeometricRepresentationItem {
        /// <summary>
        /// The pointer and the ownership flag are passed unchanged to the base constructor, and
        /// this class keeps no pointer of its own.
        /// </summary>
        internal StepShape_ShellBasedSurfaceModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

  public StepShape_ShellBasedSurfaceModel() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_ShellBasedSurfaceModel(), true) {
  }

  /// <summary>
  /// This overload sets only the name inherited from the base item. The two-argument overload below
  /// also sets the boundary shells in the same call.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfShell aSbsmBoundary) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aSbsmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSbsmBoundary(StepShape_HArray1OfShell aSbsmBoundary) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SetSbsmBoundary(swigCPtr, Standard.Standard_Transient.getCPtr(aSbsmBoundary));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfShell SbsmBoundary() {
    // The returned wrapper is created as owner, so disposing it deletes the native object it
    // points to.
    StepShape_HArray1OfShell ret = new StepShape_HArray1OfShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundary(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num goes to native code unchecked, so its valid range is decided there. NbSbsmBoundary gives
  /// the count of shells.
  /// </summary>
  public StepShape_Shell SbsmBoundaryValue(int num) {
    StepShape_Shell ret = new StepShape_Shell(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_SbsmBoundaryValue(swigCPtr, num), true);
    return ret;
  }

  public int NbSbsmBoundary() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_NbSbsmBoundary(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Converts any transient handle to this type through native code and wraps the returned pointer
  /// as an owning wrapper.
  /// </summary>
  public static StepShape_ShellBasedSurfaceModel DownCast(Standard.Standard_Transient T) {
    StepShape_ShellBasedSurfaceModel ret = new StepShape_ShellBasedSurfaceModel(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the static counterpart of DynamicType. It needs no instance and describes this class
  /// itself, not the runtime type of a given object.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_ShellBasedSurfaceModel_TypeOf(), true);
    return ret;
  }

}
}
