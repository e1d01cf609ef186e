/*
 * Exposes a native surface-data record to C#, with each call forwarded through
 * SWIG.OCCwrapCSharpPINVOKE using this wrapper's swigCPtr. Values come per side (S1, S2) and per
 * end (first, last), and each can be read through a named accessor or through a general method
 * taking int OnS and bool First. FaceInterference and CommonPoint results are built with ownership
 * false and this object passed along, so they refer to storage inside this record. Simul, 2D
 * points and type queries are returned as new owning wrappers. Every call that passes another
 * wrapper's pointer checks for a pending native exception and rethrows it.
 */
namespace ChFiDS {
using System;

public class ChFiDS_SurfData : MMgt.MMgt_TShared {
  /// <summary>
  /// cMemoryOwn tells the base class whether this wrapper must release the native record; DownCast
  /// and the parameterless constructor both pass true.
  /// </summary>
  internal ChFiDS_SurfData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Creates a new native record and marks this wrapper as its owner.
  /// </summary>
  public ChFiDS_SurfData() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_SurfData(), true) {
  }

  /// <summary>
  /// Other's native pointer is obtained through Standard_Transient.getCPtr, so the copy takes place
  /// between native objects; a native error raised during it is rethrown afterwards.
  /// </summary>
  public void Copy(ChFiDS_SurfData Other) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Copy(swigCPtr, Standard.Standard_Transient.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int IndexOfS1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfS1(swigCPtr);
    return ret;
  }

  public int IndexOfS2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfS2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is marshalled straight to a C# bool; IsOnCurve(int OnS) further down reaches
  /// the same information through a side selector.
  /// </summary>
  public bool IsOnCurve1() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve1(swigCPtr);
    return ret;
  }

  public bool IsOnCurve2() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve2(swigCPtr);
    return ret;
  }

  public int IndexOfC1() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC1(swigCPtr);
    return ret;
  }

  public int IndexOfC2() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an int index, not a surface object; ChangeSurf writes this same value.
  /// </summary>
  public int Surf() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Surf(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cast from the native int, as with every orientation in this class.
  /// </summary>
  public TopAbs.TopAbs_Orientation Orientation() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Orientation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Built with ownership false and this passed alongside, so the wrapper views interference data
  /// held inside this record instead of owning a copy; keep this object alive while using it.
  /// </summary>
  public ChFiDS_FaceInterference InterferenceOnS1() {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_InterferenceOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_FaceInterference InterferenceOnS2() {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_InterferenceOnS2(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// The four named vertex accessors follow the same non-owning pattern, each fixing the end and
  /// the side in its name.
  /// </summary>
  public ChFiDS_CommonPoint VertexFirstOnS1() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexFirstOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint VertexFirstOnS2() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexFirstOnS2(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint VertexLastOnS1() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexLastOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint VertexLastOnS2() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_VertexLastOnS2(swigCPtr), false, this);
    return ret;
  }

  public void ChangeIndexOfS1(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeIndexOfS1(swigCPtr, Index);
  }

  public void ChangeIndexOfS2(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeIndexOfS2(swigCPtr, Index);
  }

  public void ChangeSurf(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeSurf(swigCPtr, Index);
  }

  public void SetIndexOfC1(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetIndexOfC1(swigCPtr, Index);
  }

  public void SetIndexOfC2(int Index) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetIndexOfC2(swigCPtr, Index);
  }

  /// <summary>
  /// Despite the name, the result is an enum value type, so changing it in C# has no effect on the
  /// native record.
  /// </summary>
  public TopAbs.TopAbs_Orientation ChangeOrientation() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeOrientation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Constructed in the same way as InterferenceOnS1; on the managed side only the native entry
  /// point differs.
  /// </summary>
  public ChFiDS_FaceInterference ChangeInterferenceOnS1() {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterferenceOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_FaceInterference ChangeInterferenceOnS2() {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterferenceOnS2(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint ChangeVertexFirstOnS1() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexFirstOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint ChangeVertexFirstOnS2() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexFirstOnS2(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint ChangeVertexLastOnS1() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexLastOnS1(swigCPtr), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint ChangeVertexLastOnS2() {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertexLastOnS2(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// The general form of the named interference accessors, with OnS selecting the side.
  /// </summary>
  public ChFiDS_FaceInterference Interference(int OnS) {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Interference(swigCPtr, OnS), false, this);
    return ret;
  }

  public ChFiDS_FaceInterference ChangeInterference(int OnS) {
    ChFiDS_FaceInterference ret = new ChFiDS_FaceInterference(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeInterference(swigCPtr, OnS), false, this);
    return ret;
  }

  /// <summary>
  /// The parameter is named OfS here, while the sibling methods use OnS.
  /// </summary>
  public int Index(int OfS) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Index(swigCPtr, OfS);
    return ret;
  }

  /// <summary>
  /// First chooses the end and OnS the side, so this single call can address any of the four
  /// vertices that the named accessors expose.
  /// </summary>
  public ChFiDS_CommonPoint Vertex(bool First, int OnS) {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Vertex(swigCPtr, First, OnS), false, this);
    return ret;
  }

  public ChFiDS_CommonPoint ChangeVertex(bool First, int OnS) {
    ChFiDS_CommonPoint ret = new ChFiDS_CommonPoint(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ChangeVertex(swigCPtr, First, OnS), false, this);
    return ret;
  }

  public bool IsOnCurve(int OnS) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IsOnCurve(swigCPtr, OnS);
    return ret;
  }

  public int IndexOfC(int OnS) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_IndexOfC(swigCPtr, OnS);
    return ret;
  }

  /// <summary>
  /// The getter and setter share one name and differ only by the double parameter, mapping to the
  /// native entry points __SWIG_0 and __SWIG_1.
  /// </summary>
  public double FirstSpineParam() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstSpineParam__SWIG_0(swigCPtr);
    return ret;
  }

  public double LastSpineParam() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastSpineParam__SWIG_0(swigCPtr);
    return ret;
  }

  public void FirstSpineParam(double Par) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstSpineParam__SWIG_1(swigCPtr, Par);
  }

  public void LastSpineParam(double Par) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastSpineParam__SWIG_1(swigCPtr, Par);
  }

  /// <summary>
  /// Follows the same getter/setter overload scheme as the spine parameters.
  /// </summary>
  public double FirstExtensionValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstExtensionValue__SWIG_0(swigCPtr);
    return ret;
  }

  public double LastExtensionValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastExtensionValue__SWIG_0(swigCPtr);
    return ret;
  }

  public void FirstExtensionValue(double Extend) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_FirstExtensionValue__SWIG_1(swigCPtr, Extend);
  }

  public void LastExtensionValue(double Extend) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_LastExtensionValue__SWIG_1(swigCPtr, Extend);
  }

  /// <summary>
  /// Wrapped as the base MMgt_TShared with ownership true, so the concrete native type is not
  /// recovered here; use a DownCast to reach a derived wrapper.
  /// </summary>
  public MMgt.MMgt_TShared Simul() {
    MMgt.MMgt_TShared ret = new MMgt.MMgt_TShared(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Simul(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes S's native pointer, then rethrows any pending native exception.
  /// </summary>
  public void SetSimul(MMgt.MMgt_TShared S) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_SetSimul(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Acts on the native record in place; no managed field needs to be reset.
  /// </summary>
  public void ResetSimul() {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_ResetSimul(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning gp_Pnt2d for the point chosen by First and OnS.
  /// </summary>
  public gp.gp_Pnt2d Get2dPoints(bool First, int OnS) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Get2dPoints__SWIG_0(swigCPtr, First, OnS), true);
    return ret;
  }

  /// <summary>
  /// Passes the native pointers of the caller's existing gp_Pnt2d objects, so results land in those
  /// objects; the C# variables are never reassigned here, which means each argument must already
  /// hold a point.
  /// </summary>
  public void Get2dPoints(ref gp.gp_Pnt2d P2df1, ref gp.gp_Pnt2d P2dl1, ref gp.gp_Pnt2d P2df2, ref gp.gp_Pnt2d P2dl2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Get2dPoints__SWIG_1(swigCPtr, gp.gp_Pnt2d.getCPtr(P2df1), gp.gp_Pnt2d.getCPtr(P2dl1), gp.gp_Pnt2d.getCPtr(P2df2), gp.gp_Pnt2d.getCPtr(P2dl2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Argument order is first and last on S1, then first and last on S2, matching the ref overload
  /// of Get2dPoints.
  /// </summary>
  public void Set2dPoints(gp.gp_Pnt2d P2df1, gp.gp_Pnt2d P2dl1, gp.gp_Pnt2d P2df2, gp.gp_Pnt2d P2dl2) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_Set2dPoints(swigCPtr, gp.gp_Pnt2d.getCPtr(P2df1), gp.gp_Pnt2d.getCPtr(P2dl1), gp.gp_Pnt2d.getCPtr(P2df2), gp.gp_Pnt2d.getCPtr(P2dl2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each twist flag has a getter and a bool-taking setter under one name.
  /// </summary>
  public bool TwistOnS1() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS1__SWIG_0(swigCPtr);
    return ret;
  }

  public bool TwistOnS2() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS2__SWIG_0(swigCPtr);
    return ret;
  }

  public void TwistOnS1(bool T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS1__SWIG_1(swigCPtr, T);
  }

  public void TwistOnS2(bool T) {
    SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TwistOnS2__SWIG_1(swigCPtr, T);
  }

  /// <summary>
  /// Returns the native object's runtime type as a new owning Standard_Type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native down-cast result with ownership true, then rethrows any pending native
  /// exception before returning.
  /// </summary>
  public static ChFiDS_SurfData DownCast(Standard.Standard_Transient T) {
    ChFiDS_SurfData ret = new ChFiDS_SurfData(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it reports the type descriptor for this class without needing an instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SurfData_TypeOf(), true);
    return ret;
  }

}

}
