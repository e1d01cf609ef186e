/*
 * Exposes a native surface topology tool to C#: each method passes the native pointer swigCPtr to
 * a matching OCCwrapCSharpPINVOKE entry point and wraps any returned pointer in a new C# object.
 * The class declares no fields of its own. Any position shared by Init/More/Value/Next, or by
 * InitVertexIterator/MoreVertex/Vertex/NextVertex, is therefore held in the native object, so
 * those calls only see each other on the same instance. Calls that pass a wrapped object or point
 * check for an exception recorded by the native side and rethrow it in C#. Calls that take only
 * plain values or nothing skip that check.
 */
using System;

namespace Adaptor3d {
using SWIG;
using Standard;
using Adaptor2d;
using gp;
using TopAbs;
using Adaptor3d;
using TColStd;
using Graphic3d;

/// <summary>
/// The internal constructor wraps an existing pointer with whatever ownership flag its caller
/// gives. The public constructors create a new native tool and always take ownership.
/// </summary>
public class Adaptor3d_TopolTool : MMgt.MMgt_TShared {
  override protected void disposeUnused() {
  }

 private void ensureTransientInheritance() {
   this.checkTransientInheritance();
 }

//RGN-->PINVOKE-START
  internal Adaptor3d_TopolTool(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Builds a native tool with no surface attached; ownership is true, so this wrapper is
  /// responsible for releasing that native object.
  /// </summary>
  public Adaptor3d_TopolTool() : this(OCCwrapCSharpPINVOKE.new_Adaptor3d_TopolTool__SWIG_0(), true) {
  }

  /// <summary>
  /// The surface is handed over by its native handle pointer, and a native exception raised while
  /// building is rethrown here.
  /// </summary>
  public Adaptor3d_TopolTool(Adaptor3d_HSurface Surface) : this(OCCwrapCSharpPINVOKE.new_Adaptor3d_TopolTool__SWIG_1(Standard.Standard_Transient.getCPtr(Surface)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls its own native entry rather than one of the two below, and it passes no
  /// object, so there is no pending-exception check.
  /// </summary>
  public virtual void Initialize() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_0(swigCPtr);
  }

  public virtual void Initialize(Adaptor3d_HSurface S) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Initialize(Adaptor2d_HCurve2d Curve) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Initialize__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(Curve));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Init, More, Value and Next each pass only swigCPtr, so whatever position they share lives in
  /// the native object, not in this wrapper.
  /// </summary>
  public virtual void Init() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Init(swigCPtr);
  }

  public virtual bool More() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_More(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Every call builds a fresh owning wrapper around the returned pointer, so two calls never give
  /// back the same C# object.
  /// </summary>
  public virtual Adaptor2d_HCurve2d Value() {
    Adaptor2d_HCurve2d ret = new Adaptor2d_HCurve2d(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Value(swigCPtr), true);
    return ret;
  }

  public virtual void Next() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Next(swigCPtr);
  }

  public virtual void InitVertexIterator() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_InitVertexIterator(swigCPtr);
  }

  public virtual bool MoreVertex() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_MoreVertex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like Value, this wraps the returned pointer in a new owning Adaptor3d_HVertex on every call.
  /// </summary>
  public virtual Adaptor3d_HVertex Vertex() {
    Adaptor3d_HVertex ret = new Adaptor3d_HVertex(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Vertex(swigCPtr), true);
    return ret;
  }

  public virtual void NextVertex() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NextVertex(swigCPtr);
  }

  /// <summary>
  /// The native result is cast straight to TopAbs_State, so the native and C# enum numbering must
  /// match. The point goes by pointer, while Tol and the flag go by value.
  /// </summary>
  public virtual TopAbs.TopAbs_State Classify(gp_Pnt2d P, double Tol, bool ReacdreOnPeriodic) {
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Classify__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P), Tol, ReacdreOnPeriodic);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This shorter overload calls a separate native entry rather than forwarding to the one above
  /// with a default flag, so the flag value used here is chosen natively.
  /// </summary>
  public virtual TopAbs.TopAbs_State Classify(gp_Pnt2d P, double Tol) {
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Classify__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(P), Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsThePointOn(gp_Pnt2d P, double Tol, bool ReacdreOnPeriodic) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsThePointOn__SWIG_0(swigCPtr, gp_Pnt2d.getCPtr(P), Tol, ReacdreOnPeriodic);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the two-argument Classify, this calls its own native entry instead of supplying a flag
  /// value from C#.
  /// </summary>
  public virtual bool IsThePointOn(gp_Pnt2d P, double Tol) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsThePointOn__SWIG_1(swigCPtr, gp_Pnt2d.getCPtr(P), Tol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is picked at compile time from the argument type: an Adaptor2d_HCurve2d goes to
  /// the __SWIG_0 entry, an Adaptor3d_HVertex to __SWIG_1.
  /// </summary>
  public virtual TopAbs.TopAbs_Orientation Orientation(Adaptor2d_HCurve2d C) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Orientation__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TopAbs.TopAbs_Orientation Orientation(Adaptor3d_HVertex V) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Orientation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vertices are passed as native pointers, and the comparison is made entirely on the native
  /// side.
  /// </summary>
  public virtual bool Identical(Adaptor3d_HVertex V1, Adaptor3d_HVertex V2) {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Identical(swigCPtr, Standard.Standard_Transient.getCPtr(V1), Standard.Standard_Transient.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool Has3d() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Has3d(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Tol3d dispatches by argument type the same way as Orientation.
  /// </summary>
  public virtual double Tol3d(Adaptor2d_HCurve2d C) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Tol3d__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double Tol3d(Adaptor3d_HVertex V) {
    double ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Tol3d__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning gp_Pnt wrapper; the pending-exception check runs after that wrapper has
  /// been built.
  /// </summary>
  public virtual gp_Pnt Pnt(Adaptor3d_HVertex V) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Pnt(swigCPtr, Standard.Standard_Transient.getCPtr(V)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void ComputeSamplePoints() {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_ComputeSamplePoints(swigCPtr);
  }

  /// <summary>
  /// NbSamplesU, NbSamplesV and NbSamples only read values from the native object; none of them
  /// calls ComputeSamplePoints from C#.
  /// </summary>
  public virtual int NbSamplesU() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamplesU(swigCPtr);
    return ret;
  }

  public virtual int NbSamplesV() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamplesV(swigCPtr);
    return ret;
  }

  public virtual int NbSamples() {
    int ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_NbSamples(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results can only come back through the native array behind theArray, because the ref parameter
  /// itself is never reassigned.
  /// </summary>
  public void UParameters(ref TColStd_Array1OfReal theArray) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_UParameters(swigCPtr, TColStd_Array1OfReal.getCPtr(theArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void VParameters(ref TColStd_Array1OfReal theArray) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_VParameters(swigCPtr, TColStd_Array1OfReal.getCPtr(theArray));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// P2d and P3d are passed as pointers to their native points, so any output is written into those
  /// existing objects; neither ref is reassigned.
  /// </summary>
  public virtual void SamplePoint(int Index, ref gp_Pnt2d P2d, ref gp_Pnt P3d) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_SamplePoint(swigCPtr, Index, gp_Pnt2d.getCPtr(P2d), gp_Pnt.getCPtr(P3d));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool DomainIsInfinite() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_DomainIsInfinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hands back the raw native pointer with no wrapper, no ownership and no type attached.
  /// </summary>
  public virtual IntPtr Edge() {
    IntPtr ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_Edge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes only plain values, so, like BSplSamplePnts, no pending-exception check follows the call.
  /// </summary>
  public virtual void SamplePnts(double theDefl, int theNUmin, int theNVmin) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_SamplePnts(swigCPtr, theDefl, theNUmin, theNVmin);
  }

  public virtual void BSplSamplePnts(double theDefl, int theNUmin, int theNVmin) {
    OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_BSplSamplePnts(swigCPtr, theDefl, theNUmin, theNVmin);
  }

  public virtual bool IsUniformSampling() {
    bool ret = OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_IsUniformSampling(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for the native runtime type of this instance, which can be a derived
  /// type rather than the one TypeOf reports.
  /// </summary>
  public override Standard_Type DynamicType() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native downcast returns, with ownership and no C#-side type test;
  /// the result is a new wrapper, never T itself.
  /// </summary>
  public static Adaptor3d_TopolTool DownCast(Standard_Transient T) {
    Adaptor3d_TopolTool ret = new Adaptor3d_TopolTool(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; it returns an owning wrapper for this class's native type
  /// descriptor.
  /// </summary>
  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.Adaptor3d_TopolTool_TypeOf(), true);
    return ret;
  }
//RGN<--PINVOKE-END
}

}
