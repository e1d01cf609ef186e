/*
 * Wraps a native direction entity whose components are stored as a real array of direction ratios.
 * Callers can replace the whole array or fetch it as a TColStd_HArray1OfReal wrapper. They can
 * also read a single ratio and the count without wrapping the array.
 */
namespace StepGeom {
using System;

public class StepGeom_Direction : StepGeom_GeometricRepresentationItem {
  internal StepGeom_Direction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
  checkTransientInheritance();
  }
  public StepGeom_Direction() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Direction(), true) {
  }

  /// <summary>
  /// Sets only the name through the first native overload; this call does not set the ratios.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets name and ratios in one native call through the second overload.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, TColStd.TColStd_HArray1OfReal aDirectionRatios) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aDirectionRatios));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDirectionRatios(TColStd.TColStd_HArray1OfReal aDirectionRatios) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_SetDirectionRatios(swigCPtr, Standard.Standard_Transient.getCPtr(aDirectionRatios));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TColStd.TColStd_HArray1OfReal DirectionRatios() {
    TColStd.TColStd_HArray1OfReal ret = new TColStd.TColStd_HArray1OfReal(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_DirectionRatios(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num goes to native code unchanged, with no bounds check on the C# side, so valid indices
  /// depend on the native array's bounds; NbDirectionRatios gives the count.
  /// </summary>
  public double DirectionRatiosValue(int num) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_DirectionRatiosValue(swigCPtr, num);
    return ret;
  }

  /// <summary>
  /// Reads the count natively, so no array wrapper has to be created just to size a loop.
  /// </summary>
  public int NbDirectionRatios() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_NbDirectionRatios(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepGeom_Direction DownCast(Standard.Standard_Transient T) {
    // Rethrows any pending native exception raised by the cast before the result is returned.
    StepGeom_Direction ret = new StepGeom_Direction(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Direction_TypeOf(), true);
    return ret;
  }

}

}
