/*
 * Exposes a native array of general curves, held through the MMgt_TShared base and its inherited
 * swigCPtr, with each method forwarding to OCCwrapCSharpPINVOKE. Element reads return Geom_Curve
 * wrappers. Writes pass curve handles and rethrow any pending native exception. Array1 and
 * ChangeArray1 hand out borrowed TColGeom_Array1OfCurve views. DynamicType, DownCast and TypeOf
 * reach the native type information.
 */
using System;

namespace TColGeom {
public class TColGeom_HArray1OfCurve : MMgt.MMgt_TShared {
  internal TColGeom_HArray1OfCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Adds no disposal work beyond the base class.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public TColGeom_HArray1OfCurve(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfCurve__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Fills the range with V, and a pending native exception is rethrown after construction.
  /// </summary>
  public TColGeom_HArray1OfCurve(int Low, int Up, Geom.Geom_Curve V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfCurve__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Curve V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Upper(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The curve handle is passed via getCPtr, and any pending native exception is rethrown before
  /// returning.
  /// </summary>
  public void SetValue(int Index, Geom.Geom_Curve Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call yields a fresh Geom_Curve wrapper built with true as its second argument.
  /// </summary>
  public Geom.Geom_Curve Value(int Index) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Value(swigCPtr, Index), true);
    return ret;
  }

  public Geom.Geom_Curve ChangeValue(int Index) {
    Geom.Geom_Curve ret = new Geom.Geom_Curve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// The view is built with false and this as parent. Disposing it leaves the array intact, and the
  /// view keeps the array alive.
  /// </summary>
  public TColGeom_Array1OfCurve Array1() {
    TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_Array1(swigCPtr), false, this);
    return ret;
  }

  public TColGeom_Array1OfCurve ChangeArray1() {
    TColGeom_Array1OfCurve ret = new TColGeom_Array1OfCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the cast result as owning, and the following check rethrows native errors.
  /// </summary>
  public static TColGeom_HArray1OfCurve DownCast(Standard.Standard_Transient T) {
    TColGeom_HArray1OfCurve ret = new TColGeom_HArray1OfCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type query, independent of any instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfCurve_TypeOf(), true);
    return ret;
  }

}
}
