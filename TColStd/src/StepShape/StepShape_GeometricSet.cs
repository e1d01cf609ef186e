/*
 * Managed wrapper for a native STEP geometric set that holds a name and an array of select
 * elements. The one-argument Init overrides the base and sets only the name, while the
 * two-argument one also hands over the element array. SetElements replaces the array later, and
 * Elements returns it in a new owning wrapper. ElementsValue and NbElements reach a single element
 * or the count straight through the native entity. Handle-passing calls rethrow any pending native
 * exception.
 */
namespace StepShape {
public class StepShape_GeometricSet : StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepShape_GeometricSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_GeometricSet() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_GeometricSet(), true) {
  }

  /// <summary>
  /// Base override taking only the name; the element array is not passed by this overload.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual so subclasses can extend full initialisation; the element array goes across as a
  /// native handle.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_HArray1OfGeometricSetSelect aElements) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aElements));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElements(StepShape_HArray1OfGeometricSetSelect aElements) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_SetElements(swigCPtr, Standard.Standard_Transient.getCPtr(aElements));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfGeometricSetSelect Elements() {
    // Each call yields a separate owning wrapper, so replacing the array with SetElements does not
    // change a wrapper obtained earlier through this method.
    StepShape_HArray1OfGeometricSetSelect ret = new StepShape_HArray1OfGeometricSetSelect(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_Elements(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Fetches one element by index through the native entity, without building a wrapper for the
  /// whole array; the index follows the native array's bounds.
  /// </summary>
  public StepShape_GeometricSetSelect ElementsValue(int num) {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_ElementsValue(swigCPtr, num), true);
    return ret;
  }

  public int NbElements() {
    // Counts through the native entity rather than through a managed copy, so the result tracks
    // the current element array.
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_NbElements(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_GeometricSet DownCast(Standard.Standard_Transient T) {
    StepShape_GeometricSet ret = new StepShape_GeometricSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSet_TypeOf(), true);
    return ret;
  }

}

}
