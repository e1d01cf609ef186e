/*
 * Wraps a native spine object in a managed class whose methods forward to matching entry points in
 * SWIG.OCCwrapCSharpPINVOKE, passing the inherited swigCPtr handle as the first argument. Each C#
 * overload reaches its own numbered native function (for example __SWIG_0 and __SWIG_1). Methods
 * that take wrapped objects, along with the Parameter and D0 to D2 evaluators, check
 * SWIGPendingException afterwards and rethrow any error the native side recorded. Most returned
 * objects are fresh wrappers that own their native memory. ChangeElSpines and
 * CurrentElementarySpine instead return wrappers that do not own it and are handed this spine.
 */
using System;

namespace ChFiDS {
  /// <summary>
  /// Derives from MMgt_TShared, so the swigCPtr handle and lifetime handling come from the base
  /// classes. This class adds no managed fields of its own.
  /// </summary>
  public class ChFiDS_Spine : MMgt.MMgt_TShared {
    /// <summary>
    /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper is marked as owning
    /// the native object. The public constructors and DownCast both build instances through this
    /// constructor.
    /// </summary>
    internal ChFiDS_Spine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    /// <summary>
    /// Overrides the base hook with an empty body, so this class releases nothing beyond what the
    /// base class handles.
    /// </summary>
    protected override void disposeUnused() {
    }

    /// <summary>
    /// Delegates straight to the base checkTransientInheritance and adds no logic of its own.
    /// </summary>
    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    /// <summary>
    /// Creates a native spine through the parameterless native constructor and marks the wrapper as
    /// its owner.
    /// </summary>
    public ChFiDS_Spine() : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_Spine__SWIG_0(), true) {
    }

    /// <summary>
    /// Reaches a separate native constructor (__SWIG_1) that receives Tol unchanged, and also takes
    /// ownership.
    /// </summary>
    public ChFiDS_Spine(double Tol) : this(SWIG.OCCwrapCSharpPINVOKE.new_ChFiDS_Spine__SWIG_1(Tol), true) {
    }

    /// <summary>
    /// Passes the edge's native pointer. A native error is not thrown during the call itself; it is
    /// raised afterwards by the pending-exception check. PutInFirst follows the same pattern.
    /// </summary>
    public void SetEdges(TopoDS.TopoDS_Edge E) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetEdges(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void PutInFirst(TopoDS.TopoDS_Edge E) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_PutInFirst(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int NbEdges() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_NbEdges(swigCPtr);
      return ret;
    }

    public TopoDS.TopoDS_Edge Edges(int I) {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Edges(swigCPtr, I), true);
      return ret;
    }

    /// <summary>
    /// The enum crosses the boundary as its int value. SetLastStatus and SetStatus convert it the
    /// same way.
    /// </summary>
    public void SetFirstStatus(ChFiDS_State S) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstStatus(swigCPtr, (int)S);
    }

    public void SetLastStatus(ChFiDS_State S) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastStatus(swigCPtr, (int)S);
    }

    /// <summary>
    /// Els is passed through Standard_Transient.getCPtr, so it travels as a transient handle
    /// pointer.
    /// </summary>
    public virtual void AppendElSpine(ChFiDS_HElSpine Els) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_AppendElSpine(swigCPtr, Standard.Standard_Transient.getCPtr(Els));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Three overloads look up an elementary spine by integer index, by edge, or by parameter W.
    /// Only the edge form checks for a pending native exception. Every result is wrapped with
    /// ownership set to true.
    /// </summary>
    public ChFiDS_HElSpine ElSpine(int IE) {
      ChFiDS_HElSpine ret = new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_0(swigCPtr, IE), true);
      return ret;
    }

    public ChFiDS_HElSpine ElSpine(TopoDS.TopoDS_Edge E) {
      ChFiDS_HElSpine ret = new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ChFiDS_HElSpine ElSpine(double W) {
      ChFiDS_HElSpine ret = new ChFiDS_HElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ElSpine__SWIG_2(swigCPtr, W), true);
      return ret;
    }

    /// <summary>
    /// Unlike ElSpine, this list wrapper is built with ownership false and given this spine, so it
    /// does not own the native list it wraps.
    /// </summary>
    public ChFiDS_ListOfHElSpine ChangeElSpines() {
      ChFiDS_ListOfHElSpine ret = new ChFiDS_ListOfHElSpine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ChangeElSpines(swigCPtr), false, this);
      return ret;
    }

    /// <summary>
    /// The two Reset overloads reach separate native functions. The parameterless one sends no
    /// AllData value, so any default is chosen natively.
    /// </summary>
    public virtual void Reset(bool AllData) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Reset__SWIG_0(swigCPtr, AllData);
    }

    public virtual void Reset() {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Reset__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// SplitDone is overloaded as a query with no arguments and as a setter taking B. Each form
    /// calls its own native function.
    /// </summary>
    public bool SplitDone() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SplitDone__SWIG_0(swigCPtr);
      return ret;
    }

    public void SplitDone(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SplitDone__SWIG_1(swigCPtr, B);
    }

    public void Load() {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Load(swigCPtr);
    }

    public double Resolution(double R3d) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Resolution(swigCPtr, R3d);
      return ret;
    }

    public bool IsClosed() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsClosed(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The parameterless FirstParameter and LastParameter reach the __SWIG_0 native functions. The
    /// IndexSpine overloads further down reach __SWIG_1 instead.
    /// </summary>
    public double FirstParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstParameter__SWIG_0(swigCPtr);
      return ret;
    }

    public double LastParameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastParameter__SWIG_0(swigCPtr);
      return ret;
    }

    public void SetFirstParameter(double Par) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstParameter(swigCPtr, Par);
    }

    public void SetLastParameter(double Par) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastParameter(swigCPtr, Par);
    }

    public double FirstParameter(int IndexSpine) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstParameter__SWIG_1(swigCPtr, IndexSpine);
      return ret;
    }

    public double LastParameter(int IndexSpine) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastParameter__SWIG_1(swigCPtr, IndexSpine);
      return ret;
    }

    public double Length(int IndexSpine) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Length(swigCPtr, IndexSpine);
      return ret;
    }

    public bool IsPeriodic() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsPeriodic(swigCPtr);
      return ret;
    }

    public double Period() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Period(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Absc has three overloads: U alone, U with index I, and a vertex. Only the vertex form checks
    /// for a pending native exception, because it passes a wrapped object.
    /// </summary>
    public double Absc(double U) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_0(swigCPtr, U);
      return ret;
    }

    public double Absc(double U, int I) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_1(swigCPtr, U, I);
      return ret;
    }

    /// <summary>
    /// The method returns void, so its result comes back only through U, which is passed by ref to
    /// the native call. The four Parameter overloads differ only in whether Index and Oriented are
    /// supplied, and each one checks for a pending exception.
    /// </summary>
    public void Parameter(double AbsC, ref double U, bool Oriented) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_0(swigCPtr, AbsC, ref U, Oriented);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Parameter(double AbsC, ref double U) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_1(swigCPtr, AbsC, ref U);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Parameter(int Index, double AbsC, ref double U, bool Oriented) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_2(swigCPtr, Index, AbsC, ref U, Oriented);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Parameter(int Index, double AbsC, ref double U) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Parameter__SWIG_3(swigCPtr, Index, AbsC, ref U);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owning point, whereas D0 fills a point the caller supplies.
    /// </summary>
    public gp.gp_Pnt Value(double AbsC) {
      gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Value(swigCPtr, AbsC), true);
      return ret;
    }

    /// <summary>
    /// P is passed as its native pointer, so the native call acts on the existing gp_Pnt. The ref
    /// modifier is never used to reassign P here, so the caller's variable still refers to the same
    /// object afterwards.
    /// </summary>
    public void D0(double AbsC, ref gp.gp_Pnt P) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D0(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same pattern as D0: P and V1 go across as native pointers and no new wrappers are created,
    /// so the caller supplies every output object. D2 adds V2 in the same way.
    /// </summary>
    public void D1(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D1(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void D2(double AbsC, ref gp.gp_Pnt P, ref gp.gp_Vec V1, ref gp.gp_Vec V2) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_D2(swigCPtr, AbsC, gp.gp_Pnt.getCPtr(P), gp.gp_Vec.getCPtr(V1), gp.gp_Vec.getCPtr(V2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetCurrent(int Index) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetCurrent(swigCPtr, Index);
    }

    /// <summary>
    /// Like ChangeElSpines, this returns a curve wrapper built with ownership false and given this
    /// spine, so the wrapper does not own the native curve.
    /// </summary>
    public BRepAdaptor.BRepAdaptor_Curve CurrentElementarySpine(int Index) {
      BRepAdaptor.BRepAdaptor_Curve ret = new BRepAdaptor.BRepAdaptor_Curve(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_CurrentElementarySpine(swigCPtr, Index), false, this);
      return ret;
    }

    public int CurrentIndexOfElementarySpine() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_CurrentIndexOfElementarySpine(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The native int is cast straight to GeomAbs_CurveType. A C# enum cast does not check that the
    /// value is a defined member.
    /// </summary>
    public GeomAbs.GeomAbs_CurveType GetCurveType() {
      GeomAbs.GeomAbs_CurveType ret = (GeomAbs.GeomAbs_CurveType)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_GetCurveType(swigCPtr);
      return ret;
    }

    public gp.gp_Lin Line() {
      gp.gp_Lin ret = new gp.gp_Lin(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Line(swigCPtr), true);
      return ret;
    }

    public gp.gp_Circ Circle() {
      gp.gp_Circ ret = new gp.gp_Circ(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Circle(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// FirstStatus, LastStatus and Status each cast the returned int back to ChFiDS_State without
    /// checking its range.
    /// </summary>
    public ChFiDS_State FirstStatus() {
      ChFiDS_State ret = (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstStatus(swigCPtr);
      return ret;
    }

    public ChFiDS_State LastStatus() {
      ChFiDS_State ret = (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastStatus(swigCPtr);
      return ret;
    }

    public ChFiDS_State Status(bool IsFirst) {
      ChFiDS_State ret = (ChFiDS_State)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Status(swigCPtr, IsFirst);
      return ret;
    }

    public void SetStatus(ChFiDS_State S, bool IsFirst) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetStatus(swigCPtr, (int)S, IsFirst);
    }

    public bool IsTangencyExtremity(bool IsFirst) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_IsTangencyExtremity(swigCPtr, IsFirst);
      return ret;
    }

    public void SetTangencyExtremity(bool IsTangency, bool IsFirst) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetTangencyExtremity(swigCPtr, IsTangency, IsFirst);
    }

    /// <summary>
    /// Checks for a pending exception because V is a wrapped object whose native pointer is passed.
    /// </summary>
    public double Absc(TopoDS.TopoDS_Vertex V) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Absc__SWIG_2(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// FirstVertex and LastVertex each return a new owning vertex wrapper.
    /// </summary>
    public TopoDS.TopoDS_Vertex FirstVertex() {
      TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_FirstVertex(swigCPtr), true);
      return ret;
    }

    public TopoDS.TopoDS_Vertex LastVertex() {
      TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_LastVertex(swigCPtr), true);
      return ret;
    }

    public void SetFirstTgt(double W) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetFirstTgt(swigCPtr, W);
    }

    public void SetLastTgt(double W) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetLastTgt(swigCPtr, W);
    }

    public bool HasFirstTgt() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_HasFirstTgt(swigCPtr);
      return ret;
    }

    public bool HasLastTgt() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_HasLastTgt(swigCPtr);
      return ret;
    }

    /// <summary>
    /// SetReference takes either a parameter W or an index I, and each form calls a separate native
    /// overload.
    /// </summary>
    public void SetReference(double W) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetReference__SWIG_0(swigCPtr, W);
    }

    public void SetReference(int I) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetReference__SWIG_1(swigCPtr, I);
    }

    /// <summary>
    /// Index has three overloads, and the Forward flag exists only on the double form. Only the
    /// edge form checks for a pending native exception.
    /// </summary>
    public int Index(double W, bool Forward) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_0(swigCPtr, W, Forward);
      return ret;
    }

    public int Index(double W) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_1(swigCPtr, W);
      return ret;
    }

    public int Index(TopoDS.TopoDS_Edge E) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_Index__SWIG_2(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void UnsetReference() {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_UnsetReference(swigCPtr);
    }

    /// <summary>
    /// The error state crosses the boundary as an int in both directions. ErrorStatus casts the raw
    /// value back without any range check.
    /// </summary>
    public void SetErrorStatus(ChFiDS_ErrorStatus state) {
      SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_SetErrorStatus(swigCPtr, (int)state);
    }

    public ChFiDS_ErrorStatus ErrorStatus() {
      ChFiDS_ErrorStatus ret = (ChFiDS_ErrorStatus)SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_ErrorStatus(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Overrides the base DynamicType and returns a new owning Standard_Type wrapper built from the
    /// native result.
    /// </summary>
    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_DynamicType(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Builds a new owning ChFiDS_Spine from the pointer the native downcast returns, then checks
    /// for a pending native exception.
    /// </summary>
    public static ChFiDS_Spine DownCast(Standard.Standard_Transient T) {
      ChFiDS_Spine ret = new ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no instance handle is passed to the native call. The result is a new owning
    /// Standard_Type wrapper.
    /// </summary>
    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_Spine_TypeOf(), true);
      return ret;
    }

  }

}
