/*
 * Wraps a native trimmed-curve entity: a basis curve limited by two arrays of trimming selects, a
 * sense-agreement flag and a trimming preference. Both trim arrays travel as whole
 * StepGeom_HArray1OfTrimmingSelect objects, and single entries are read by index with Trim1Value
 * or Trim2Value after NbTrim1 or NbTrim2 gives the count. Each member forwards to
 * SWIG.OCCwrapCSharpPINVOKE with swigCPtr; calls that take object arguments rethrow a pending
 * native exception. The preference enum crosses the boundary as an int in both directions.
 */
using System;

namespace StepGeom {
public class StepGeom_TrimmedCurve : StepGeom_BoundedCurve {
  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper frees it.
  /// </summary>
  internal StepGeom_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Creates a native trimmed curve and owns it.
  /// </summary>
  public StepGeom_TrimmedCurve() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_TrimmedCurve(), true) {
  }

  /// <summary>
  /// Name-only override of the StepGeom_BoundedCurve Init, reaching this class's own native entry
  /// point.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all six fields in one call; aMasterRepresentation is cast to int because the native entry
  /// point takes the enum's underlying number.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Curve aBasisCurve, StepGeom_HArray1OfTrimmingSelect aTrim1, StepGeom_HArray1OfTrimmingSelect aTrim2, bool aSenseAgreement, StepGeom_TrimmingPreference aMasterRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aBasisCurve), Standard.Standard_Transient.getCPtr(aTrim1), Standard.Standard_Transient.getCPtr(aTrim2), aSenseAgreement, (int)aMasterRepresentation);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBasisCurve(StepGeom_Curve aBasisCurve) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetBasisCurve(swigCPtr, Standard.Standard_Transient.getCPtr(aBasisCurve));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a distinct owning wrapper around the native basis curve.
  /// </summary>
  public StepGeom_Curve BasisCurve() {
    StepGeom_Curve ret = new StepGeom_Curve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_BasisCurve(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Replaces the whole first trim array in one call; there is no setter here for a single entry.
  /// </summary>
  public void SetTrim1(StepGeom_HArray1OfTrimmingSelect aTrim1) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim1(swigCPtr, Standard.Standard_Transient.getCPtr(aTrim1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_HArray1OfTrimmingSelect Trim1() {
    StepGeom_HArray1OfTrimmingSelect ret = new StepGeom_HArray1OfTrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num goes to the native side unchanged, with no range check in managed code, so its valid range
  /// is whatever the native array accepts; NbTrim1 gives the count to stay within.
  /// </summary>
  public StepGeom_TrimmingSelect Trim1Value(int num) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim1Value(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// Count of the first trim array as held natively, read fresh on every call.
  /// </summary>
  public int NbTrim1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces the whole second trim array in one call, independently of the first.
  /// </summary>
  public void SetTrim2(StepGeom_HArray1OfTrimmingSelect aTrim2) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetTrim2(swigCPtr, Standard.Standard_Transient.getCPtr(aTrim2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepGeom_HArray1OfTrimmingSelect Trim2() {
    StepGeom_HArray1OfTrimmingSelect ret = new StepGeom_HArray1OfTrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Like Trim1Value, num is forwarded unchecked; use NbTrim2 for the bound.
  /// </summary>
  public StepGeom_TrimmingSelect Trim2Value(int num) {
    StepGeom_TrimmingSelect ret = new StepGeom_TrimmingSelect(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_Trim2Value(swigCPtr, num), true);
    return ret;
  }

  public int NbTrim2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_NbTrim2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool passes by value; no pending-exception check follows this call.
  /// </summary>
  public void SetSenseAgreement(bool aSenseAgreement) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetSenseAgreement(swigCPtr, aSenseAgreement);
  }

  public bool SenseAgreement() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SenseAgreement(swigCPtr);
    return ret;
  }

  public void SetMasterRepresentation(StepGeom_TrimmingPreference aMasterRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_SetMasterRepresentation(swigCPtr, (int)aMasterRepresentation);
  }

  public StepGeom_TrimmingPreference MasterRepresentation() {
    // The returned int is cast back to the enum; in C# such a cast never fails, so a native number
    // with no named member still comes back as an enum value holding that number.
    StepGeom_TrimmingPreference ret = (StepGeom_TrimmingPreference)SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_MasterRepresentation(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native cast returns for T as an owning wrapper, before checking for
  /// a pending exception.
  /// </summary>
  public static StepGeom_TrimmedCurve DownCast(Standard.Standard_Transient T) {
    StepGeom_TrimmedCurve ret = new StepGeom_TrimmedCurve(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmedCurve_TypeOf(), true);
    return ret;
  }

}

}
