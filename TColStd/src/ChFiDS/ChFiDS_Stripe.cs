/*
 * Exposes a native stripe object to C# by forwarding each call, with this wrapper's swigCPtr
 * handle, to an entry point in SWIG.OCCwrapCSharpPINVOKE. The class holds no managed fields, so
 * all state lives on the native side. Most values come in first/last pairs (parameters, curve
 * index, pcurve, pcurve orientation, point indices on S1 and S2). Each pair can be reached through
 * a named First/Last accessor or through a general method that takes a bool First. Returned handle
 * types are wrapped with ownership set to true, and orientations cross the boundary as int casts.
 * Native errors are rethrown only after the ref-parameter calls and DownCast.
 */
namespace ChFiDS {
using System;

public class ChFiDS_Stripe : MMgt.MMgt_TShared {
  /// <summary>
  /// cMemoryOwn tells the base class whether this wrapper is responsible for the native object;
  /// every place in this class that builds a ChFiDS_Stripe passes true.
  /// </summary>
  internal ChFiDS_Stripe(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty, so this type adds no cleanup of its own beyond what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native stripe and marks this wrapper as its owner (true).
  /// </summary>
  public ChFiDS_Stripe() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_Stripe(), true) {
  }

  /// <summary>
  /// Acts on the native object in place; this class keeps no managed copy of any value, so nothing
  /// on the C# side needs clearing.
  /// </summary>
  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Reset(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new owning HData wrapper, so two calls give two distinct C# objects;
  /// compare them through native data, not by C# reference.
  /// </summary>
  public ChFiDS_HData SetOfSurfData() {
    ChFiDS_HData ret = new ChFiDS_HData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetOfSurfData(swigCPtr), true);
    return ret;
  }

  public ChFiDS_Spine Spine() {
    ChFiDS_Spine ret = new ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Spine(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast to TopAbs_Orientation; C# enum casts are
  /// unchecked, so an int outside the declared members still converts without error.
  /// </summary>
  public TopAbs.TopAbs_Orientation OrientationOnFace1() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_OrientationOnFace1__SWIG_0(swigCPtr);
    return ret;
  }

  public TopAbs.TopAbs_Orientation OrientationOnFace2() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_OrientationOnFace2__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The getter and the int-taking setter of Choix share one name and reach separate native entry
  /// points, __SWIG_0 for reading and __SWIG_1 for writing.
  /// </summary>
  public int Choix() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Choix__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The managed side treats this exactly like SetOfSurfData, returning a new owning wrapper; any
  /// difference between the two lies only in the native call.
  /// </summary>
  public ChFiDS_HData ChangeSetOfSurfData() {
    ChFiDS_HData ret = new ChFiDS_HData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeSetOfSurfData(swigCPtr), true);
    return ret;
  }

  public ChFiDS_Spine ChangeSpine() {
    ChFiDS_Spine ret = new ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeSpine(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Or1 is passed as its underlying int, so the native side receives exactly that enum's numeric
  /// value.
  /// </summary>
  public void OrientationOnFace1(TopAbs.TopAbs_Orientation Or1) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_OrientationOnFace1__SWIG_1(swigCPtr, (int)Or1);
  }

  public void OrientationOnFace2(TopAbs.TopAbs_Orientation Or2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_OrientationOnFace2__SWIG_1(swigCPtr, (int)Or2);
  }

  public void Choix(int C) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Choix__SWIG_1(swigCPtr, C);
  }

  /// <summary>
  /// Pdeb and Pfin are marshalled by reference, so the native call writes the first end's
  /// parameters directly into the caller's variables; because ref, not out, is used, their current
  /// values are also passed in.
  /// </summary>
  public void FirstParameters(ref double Pdeb, ref double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_FirstParameters(swigCPtr, ref Pdeb, ref Pfin);
    // A native exception raised during the call is held in SWIGPendingException and rethrown here,
    // so a failure surfaces as a managed exception instead of passing unnoticed.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LastParameters(ref double Pdeb, ref double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_LastParameters(swigCPtr, ref Pdeb, ref Pfin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both values by value; unlike the reading counterpart, no pending-exception check
  /// follows.
  /// </summary>
  public void ChangeFirstParameters(double Pdeb, double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeFirstParameters(swigCPtr, Pdeb, Pfin);
  }

  public void ChangeLastParameters(double Pdeb, double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeLastParameters(swigCPtr, Pdeb, Pfin);
  }

  public int FirstCurve() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_FirstCurve(swigCPtr);
    return ret;
  }

  public int LastCurve() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_LastCurve(swigCPtr);
    return ret;
  }

  public void ChangeFirstCurve(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeFirstCurve(swigCPtr, Index);
  }

  public void ChangeLastCurve(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeLastCurve(swigCPtr, Index);
  }

  /// <summary>
  /// Each call wraps the returned curve in a new Geom2d_Curve that claims ownership (true).
  /// </summary>
  public Geom2d.Geom2d_Curve FirstPCurve() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_FirstPCurve(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve LastPCurve() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_LastPCurve(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangeFirstPCurve() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeFirstPCurve(swigCPtr), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangeLastPCurve() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeLastPCurve(swigCPtr), true);
    return ret;
  }

  public TopAbs.TopAbs_Orientation FirstPCurveOrientation() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_FirstPCurveOrientation__SWIG_0(swigCPtr);
    return ret;
  }

  public TopAbs.TopAbs_Orientation LastPCurveOrientation() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_LastPCurveOrientation__SWIG_0(swigCPtr);
    return ret;
  }

  public void FirstPCurveOrientation(TopAbs.TopAbs_Orientation O) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_FirstPCurveOrientation__SWIG_1(swigCPtr, (int)O);
  }

  public void LastPCurveOrientation(TopAbs.TopAbs_Orientation O) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_LastPCurveOrientation__SWIG_1(swigCPtr, (int)O);
  }

  public int IndexFirstPointOnS1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IndexFirstPointOnS1(swigCPtr);
    return ret;
  }

  public int IndexFirstPointOnS2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IndexFirstPointOnS2(swigCPtr);
    return ret;
  }

  public int IndexLastPointOnS1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IndexLastPointOnS1(swigCPtr);
    return ret;
  }

  public int IndexLastPointOnS2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IndexLastPointOnS2(swigCPtr);
    return ret;
  }

  public void ChangeIndexFirstPointOnS1(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeIndexFirstPointOnS1(swigCPtr, Index);
  }

  public void ChangeIndexFirstPointOnS2(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeIndexFirstPointOnS2(swigCPtr, Index);
  }

  public void ChangeIndexLastPointOnS1(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeIndexLastPointOnS1(swigCPtr, Index);
  }

  public void ChangeIndexLastPointOnS2(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangeIndexLastPointOnS2(swigCPtr, Index);
  }

  /// <summary>
  /// The general form of First/LastParameters, in which the bool First picks which end the native
  /// call addresses; the pending-exception check follows for the same reason as above.
  /// </summary>
  public void Parameters(bool First, ref double Pdeb, ref double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Parameters(swigCPtr, First, ref Pdeb, ref Pfin);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetParameters(bool First, double Pdeb, double Pfin) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetParameters(swigCPtr, First, Pdeb, Pfin);
  }

  /// <summary>
  /// Curve, SetCurve, PCurve and ChangePCurve take the end as a bool instead of using separate
  /// First/Last names; note that SetCurve puts Index before First.
  /// </summary>
  public int Curve(bool First) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Curve(swigCPtr, First);
    return ret;
  }

  public void SetCurve(int Index, bool First) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetCurve(swigCPtr, Index, First);
  }

  public Geom2d.Geom2d_Curve PCurve(bool First) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_PCurve(swigCPtr, First), true);
    return ret;
  }

  public Geom2d.Geom2d_Curve ChangePCurve(bool First) {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_ChangePCurve(swigCPtr, First), true);
    return ret;
  }

  /// <summary>
  /// The int OnS overload is chosen for an int argument; C# resolves overloads by static type, so
  /// passing true or false reaches the bool First overload below instead.
  /// </summary>
  public TopAbs.TopAbs_Orientation Orientation(int OnS) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Orientation__SWIG_0(swigCPtr, OnS);
    return ret;
  }

  /// <summary>
  /// Or goes first and OnS second, matching the order of the native entry point; the bool overload
  /// keeps the same order.
  /// </summary>
  public void SetOrientation(TopAbs.TopAbs_Orientation Or, int OnS) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetOrientation__SWIG_0(swigCPtr, (int)Or, OnS);
  }

  public TopAbs.TopAbs_Orientation Orientation(bool First) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_Orientation__SWIG_1(swigCPtr, First);
    return ret;
  }

  public void SetOrientation(TopAbs.TopAbs_Orientation Or, bool First) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetOrientation__SWIG_1(swigCPtr, (int)Or, First);
  }

  /// <summary>
  /// Takes both selectors at once, First for the end and OnS for the side, which the four
  /// IndexFirst/LastPointOnS1/S2 accessors fix in their names.
  /// </summary>
  public int IndexPoint(bool First, int OnS) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IndexPoint(swigCPtr, First, OnS);
    return ret;
  }

  public void SetIndexPoint(int Index, bool First, int OnS) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetIndexPoint(swigCPtr, Index, First, OnS);
  }

  public int SolidIndex() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SolidIndex(swigCPtr);
    return ret;
  }

  public void SetSolidIndex(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_SetSolidIndex(swigCPtr, Index);
  }

  /// <summary>
  /// The two InDS overloads map to separate native entry points, one passing Nb and the other
  /// omitting it.
  /// </summary>
  public void InDS(bool First, int Nb) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_InDS__SWIG_0(swigCPtr, First, Nb);
  }

  public void InDS(bool First) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_InDS__SWIG_1(swigCPtr, First);
  }

  /// <summary>
  /// Returns an int rather than a bool, so callers must compare its value instead of testing it as
  /// a condition.
  /// </summary>
  public int IsInDS(bool First) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_IsInDS(swigCPtr, First);
    return ret;
  }

  /// <summary>
  /// Returns the native object's runtime type as a new owning Standard_Type wrapper.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hands T's native pointer to the native down-cast, wraps the result with ownership true, and
  /// rethrows any pending native exception before returning.
  /// </summary>
  public static ChFiDS_Stripe DownCast(Standard.Standard_Transient T) {
    ChFiDS_Stripe ret = new ChFiDS_Stripe(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and reports the type descriptor for this class itself.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Stripe_TypeOf(), true);
    return ret;
  }

}

}
