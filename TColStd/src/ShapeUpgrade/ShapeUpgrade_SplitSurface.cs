/*
 * Wraps a native surface-splitting object: each method forwards swigCPtr and its arguments to a
 * matching function in SWIG.OCCwrapCSharpPINVOKE. Init takes a surface, optionally with U and V
 * parameter bounds, SetUSplitValues and SetVSplitValues take sequences of reals, Build, Compute
 * and Perform start native work, and USplitValues, VSplitValues, Status and ResSurfaces read
 * results back as new wrappers. Calls that pass a wrapped object check SWIGPendingException
 * afterwards and rethrow it, while the rest do not.
 */
namespace ShapeUpgrade {
using System;

public class ShapeUpgrade_SplitSurface : MMgt.MMgt_TShared {
  internal ShapeUpgrade_SplitSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native object and passes true for cMemoryOwn to the base wrapper.
  /// </summary>
  public ShapeUpgrade_SplitSurface() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_SplitSurface(), true) {
  }

  public void Init(Geom.Geom_Surface S) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds to a separate native overload from the one-argument Init and passes the four bounds
  /// through unchanged, in the order UFirst, ULast, VFirst, VLast.
  /// </summary>
  public void Init(Geom.Geom_Surface S, double UFirst, double ULast, double VFirst, double VLast) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), UFirst, ULast, VFirst, VLast);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUSplitValues(TColStd.TColStd_HSequenceOfReal UValues) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetUSplitValues(swigCPtr, Standard.Standard_Transient.getCPtr(UValues));
    // Any exception the native call left pending is rethrown here, so a rejected sequence shows up
    // as a managed exception before the next call.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVSplitValues(TColStd.TColStd_HSequenceOfReal VValues) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_SetVSplitValues(swigCPtr, Standard.Standard_Transient.getCPtr(VValues));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Build(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Build(swigCPtr, Segment);
  }

  public virtual void Compute(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_0(swigCPtr, Segment);
  }

  /// <summary>
  /// Calls its own native entry point and sends no Segment value, unlike the overload above.
  /// </summary>
  public virtual void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Compute__SWIG_1(swigCPtr);
  }

  public void Perform(bool Segment) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_0(swigCPtr, Segment);
  }

  public void Perform() {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Perform__SWIG_1(swigCPtr);
  }

  public TColStd.TColStd_HSequenceOfReal USplitValues() {
    // Each call returns a new managed wrapper with cMemoryOwn set to true, so two calls give two
    // distinct wrapper objects.
    TColStd.TColStd_HSequenceOfReal ret = new TColStd.TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_USplitValues(swigCPtr), true);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfReal VSplitValues() {
    TColStd.TColStd_HSequenceOfReal ret = new TColStd.TColStd_HSequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_VSplitValues(swigCPtr), true);
    return ret;
  }

  public bool Status(ShapeExtend.ShapeExtend_Status status) {
    // status is sent as its int value, so the enum numbering must match the native one.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_Status(swigCPtr, (int)status);
    return ret;
  }

  public ShapeExtend.ShapeExtend_CompositeSurface ResSurfaces() {
    // The composite surface comes back as a new wrapper with cMemoryOwn set to true, like the
    // split-value sequences.
    ShapeExtend.ShapeExtend_CompositeSurface ret = new ShapeExtend.ShapeExtend_CompositeSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_ResSurfaces(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeUpgrade_SplitSurface DownCast(Standard.Standard_Transient T) {
    // The pointer from the native cast is wrapped as is, with no check on the managed side.
    ShapeUpgrade_SplitSurface ret = new ShapeUpgrade_SplitSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_SplitSurface_TypeOf(), true);
    return ret;
  }

}

}
