/*
 * Extends the edge wrapper with a geometric curve and a same-sense flag. It overrides the
 * inherited three-argument Init, and a five-argument overload sets the curve and the flag as well
 * in one native call. Afterwards each can be changed alone through SetEdgeGeometry and
 * SetSameSense. The getters return a new owning curve wrapper or a plain bool.
 */
namespace StepShape {
public partial class StepShape_EdgeCurve : StepShape_Edge {

  private void  ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_EdgeCurve () : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_EdgeCurve(), true) {
  }

  /// <summary>
  /// Overrides the edge's Init, so a call made through an edge reference reaches the curve edge's
  /// own native entry point.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeStart), Standard.Standard_Transient.getCPtr(aEdgeEnd));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool crosses to native code by value, next to the four handle pointers.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aEdgeStart, StepShape_Vertex aEdgeEnd, StepGeom.StepGeom_Curve aEdgeGeometry, bool aSameSense) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aEdgeStart), Standard.Standard_Transient.getCPtr(aEdgeEnd), Standard.Standard_Transient.getCPtr(aEdgeGeometry), aSameSense);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, unlike the inherited vertex setters.
  /// </summary>
  public void SetEdgeGeometry(StepGeom.StepGeom_Curve aEdgeGeometry) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetEdgeGeometry(swigCPtr, Standard.Standard_Transient.getCPtr(aEdgeGeometry));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom.StepGeom_Curve EdgeGeometry() {
    StepGeom.StepGeom_Curve ret = new StepGeom.StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_EdgeGeometry(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only a bool crosses, and no pending-exception check follows this call.
  /// </summary>
  public void SetSameSense(bool aSameSense) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SetSameSense(swigCPtr, aSameSense);
  }

  /// <summary>
  /// Read straight from the native object; no managed field holds a copy that would need to be kept
  /// in sync.
  /// </summary>
  public bool SameSense() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_SameSense(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the edge DownCast; a native exception raised by the cast is rethrown in managed code.
  /// </summary>
  public new static StepShape_EdgeCurve DownCast(Standard.Standard_Transient T) {
    StepShape_EdgeCurve ret = new StepShape_EdgeCurve(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_EdgeCurve_TypeOf(), true);
    return ret;
  }

}

}
