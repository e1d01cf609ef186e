/*
 * Managed wrapper for a native handle-based one-dimensional array of connected edge sets with
 * user-chosen bounds. The constructors allocate it from Low to Up, optionally filled with one
 * value, and the wrapper owns the native array. Elements are read and written by index through
 * single native calls. Array1 and ChangeArray1 give a view of the underlying plain array that does
 * not own its memory. Calls passing element handles rethrow any pending native exception.
 */
namespace StepShape {
public class StepShape_HArray1OfConnectedEdgeSet : MMgt.MMgt_TShared {
  internal StepShape_HArray1OfConnectedEdgeSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  /// <summary>
  /// Bounds are inclusive in OpenCASCADE arrays: Low 1 and Up 3 give three slots, and Length then
  /// returns Up - Low + 1 = 3.
  /// </summary>
  public StepShape_HArray1OfConnectedEdgeSet(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedEdgeSet__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Allocates the bounds and passes V's handle so every slot starts with the same value; the same
  /// handle is shared by every slot, not copied.
  /// </summary>
  public StepShape_HArray1OfConnectedEdgeSet(int Low, int Up, StepShape_ConnectedEdgeSet V) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_HArray1OfConnectedEdgeSet__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns V to every element of the existing array without changing its bounds.
  /// </summary>
  public void Init(StepShape_ConnectedEdgeSet V) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Upper(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index must lie between Lower() and Upper(); it is passed to the native array unchanged.
  /// </summary>
  public void SetValue(int Index, StepShape_ConnectedEdgeSet Value) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_ConnectedEdgeSet Value(int Index) {
    // Value and ChangeValue both return a new owning wrapper over the element's handle, so from
    // managed code they behave the same.
    StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Value(swigCPtr, Index), true);
    return ret;
  }

  public StepShape_ConnectedEdgeSet ChangeValue(int Index) {
    StepShape_ConnectedEdgeSet ret = new StepShape_ConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  public StepShape_Array1OfConnectedEdgeSet Array1() {
    // Created with ownership false and given this array as the third argument, because the plain
    // array belongs to the handle array rather than to the returned wrapper.
    StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_Array1(swigCPtr), false, this);
    return ret;
  }

  public StepShape_Array1OfConnectedEdgeSet ChangeArray1() {
    StepShape_Array1OfConnectedEdgeSet ret = new StepShape_Array1OfConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_HArray1OfConnectedEdgeSet DownCast(Standard.Standard_Transient T) {
    StepShape_HArray1OfConnectedEdgeSet ret = new StepShape_HArray1OfConnectedEdgeSet(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_HArray1OfConnectedEdgeSet_TypeOf(), true);
    return ret;
  }

}

}
