/*
 * Wraps a native curve-splitting object: each method passes the pointer in swigCPtr, plus its
 * arguments, to a matching function in SWIG.OCCwrapCSharpPINVOKE. Init and SetSplitValues send
 * inputs, Build, Compute and Perform start native work, and SplitValues and Status read results
 * back. Only calls that pass a wrapped object check SWIGPendingException afterwards.
 */
namespace ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitCurve : MMgt.MMgt_TShared {
  internal ShapeUpgrade_SplitCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and passes true for cMemoryOwn, so this wrapper is recorded as its
  /// owner.
  /// </summary>
  public ShapeUpgrade_SplitCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitCurve(), true) {
  }

  public void Init(double First, double Last) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Init(swigCPtr, First, Last);
  }

  public void SetSplitValues(TColStd.TColStd_HSequenceOfReal SplitValues) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SetSplitValues(swigCPtr, Standard.Standard_Transient.getCPtr(SplitValues));
    // The native side can leave an exception pending rather than throwing across the boundary;
    // rethrowing it here stops the caller from carrying on as if the sequence had been accepted.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Build(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Build(swigCPtr, Segment);
  }

  public TColStd.TColStd_HSequenceOfReal SplitValues() {
    // Every call builds a new managed wrapper around the returned sequence, with cMemoryOwn set to
    // true.
    TColStd.TColStd_HSequenceOfReal ret = new TColStd.TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_SplitValues(swigCPtr), true);
    return ret;
  }

  public virtual void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Compute(swigCPtr);
  }

  public void Perform(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_0(swigCPtr, Segment);
  }

  public void Perform() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Perform__SWIG_1(swigCPtr);
  }

  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    // The enum goes over as its underlying int, so managed and native status numbering must match.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_Status(swigCPtr, (int)status);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeUpgrade_SplitCurve DownCast(Standard.Standard_Transient T) {
    // The pointer from the native cast is wrapped as is, with no type check on the managed side.
    ShapeUpgrade_SplitCurve ret = new ShapeUpgrade_SplitCurve(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitCurve_TypeOf(), true);
    return ret;
  }

}

}
