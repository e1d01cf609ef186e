/*
 * Wraps a native array of B-spline curves held through the MMgt_TShared base. It forwards element,
 * bound and type operations to OCCwrapCSharpPINVOKE through the inherited swigCPtr. Array1 and
 * ChangeArray1 expose the underlying TColGeom_Array1OfBSplineCurve as borrowed wrappers tied to
 * this object. DynamicType, TypeOf and DownCast give access to the native runtime type
 * information.
 */
using System;

namespace TColGeom {
public class TColGeom_HArray1OfBSplineCurve : MMgt.MMgt_TShared {
  internal TColGeom_HArray1OfBSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds nothing to the base disposal hook.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public TColGeom_HArray1OfBSplineCurve(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfBSplineCurve__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// The bounds come first and the fill value last. The pending check rethrows native errors from
  /// filling.
  /// </summary>
  public TColGeom_HArray1OfBSplineCurve(int Low, int Up, Geom.Geom_BSplineCurve V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfBSplineCurve__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_BSplineCurve V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, Geom.Geom_BSplineCurve Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new wrapper built with true as its second argument, without a
  /// pending-exception check.
  /// </summary>
  public Geom.Geom_BSplineCurve Value(int Index) {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Value(swigCPtr, Index), true);
    return ret;
  }

  public Geom.Geom_BSplineCurve ChangeValue(int Index) {
    Geom.Geom_BSplineCurve ret = new Geom.Geom_BSplineCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Passes false and this, so the view never deletes the array memory and keeps this object
  /// reachable while it is in use. ChangeArray1 does the same.
  /// </summary>
  public TColGeom_Array1OfBSplineCurve Array1() {
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_Array1(swigCPtr), false, this);
    return ret;
  }

  public TColGeom_Array1OfBSplineCurve ChangeArray1() {
    TColGeom_Array1OfBSplineCurve ret = new TColGeom_Array1OfBSplineCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership true. The pending check rethrows errors reported by the
  /// native cast.
  /// </summary>
  public static TColGeom_HArray1OfBSplineCurve DownCast(Standard.Standard_Transient T) {
    TColGeom_HArray1OfBSplineCurve ret = new TColGeom_HArray1OfBSplineCurve(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is passed.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfBSplineCurve_TypeOf(), true);
    return ret;
  }

}
}
