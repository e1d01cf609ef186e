/*
 * Exposes a native shape builder to managed code: every method forwards to an OCCwrapCSharpPINVOKE
 * entry point, passing the native pointer of this object (swigCPtr, held by the base class) and of
 * each argument. Most calls then check SWIGPendingException.Pending and rethrow any error the
 * native side recorded. Results are wrapped in one of two ways: shapes, types and the
 * data-structure handle are wrapped as owning, while build tools, the builder and shape or integer
 * lists are wrapped as non-owning views, the lists with this builder as their parent. All methods
 * act on one native object, so what a query returns depends on the Perform, Merge and
 * section-iteration calls made on it before.
 */
using SWIG;

namespace TopOpeBRepBuild {
public class TopOpeBRepBuild_HBuilder : MMgt.MMgt_TShared {
  /// <summary>
  /// Used by the public constructor and by DownCast, both with cMemoryOwn true; the base stores the
  /// pointer and the flag that decides whether disposal frees the native object.
  /// </summary>
  internal TopOpeBRepBuild_HBuilder(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// The base hook is overridden with no action, so this class adds no cleanup beyond what the base
  /// does.
  /// </summary>
  protected override void disposeUnused() {}
  private void ensureTransientInheritance(){ checkTransientInheritance(); }
  /// <summary>
  /// The native builder is created from BT's pointer and owned by this wrapper; a native error
  /// raised while building it is rethrown here.
  /// </summary>
  public TopOpeBRepBuild_HBuilder(SWIGTYPE_p_TopOpeBRepDS_BuildTool BT) : this(OCCwrapCSharpPINVOKE.new_TopOpeBRepBuild_HBuilder(SWIGTYPE_p_TopOpeBRepDS_BuildTool.getCPtr(BT)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned tool is non-owning and is given no parent, so it does not keep this builder
  /// reachable; hold on to the builder for as long as the tool is used.
  /// </summary>
  public SWIGTYPE_p_TopOpeBRepDS_BuildTool BuildTool() {
    SWIGTYPE_p_TopOpeBRepDS_BuildTool ret = new SWIGTYPE_p_TopOpeBRepDS_BuildTool(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_BuildTool(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Forwards only the data structure; the overload below adds the two operand shapes.
  /// </summary>
  public void Perform(SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure HDS) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Perform__SWIG_0(swigCPtr, SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure.getCPtr(HDS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure HDS, TopoDS.TopoDS_Shape S1, TopoDS.TopoDS_Shape S2) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Perform__SWIG_1(swigCPtr, SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure.getCPtr(HDS), TopoDS.TopoDS_Shape.getCPtr(S1), TopoDS.TopoDS_Shape.getCPtr(S2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most members, no pending native error is checked after this call.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Clear(swigCPtr);
  }

  /// <summary>
  /// Wrapped as owning, so disposing the returned wrapper frees the native handle object it points
  /// to.
  /// </summary>
  public SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure DataStructure() {
    SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure ret = new SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_DataStructure(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped the same way as BuildTool: non-owning, with no parent.
  /// </summary>
  public SWIGTYPE_p_TopOpeBRepDS_BuildTool ChangeBuildTool() {
    SWIGTYPE_p_TopOpeBRepDS_BuildTool ret = new SWIGTYPE_p_TopOpeBRepDS_BuildTool(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeBuildTool(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each TopAbs_State is sent as its int value, so the managed enum numbering must match the
  /// native one.
  /// </summary>
  public void MergeShapes(TopoDS.TopoDS_Shape S1, TopAbs.TopAbs_State TB1, TopoDS.TopoDS_Shape S2, TopAbs.TopAbs_State TB2) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeShapes(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), (int)TB1, TopoDS.TopoDS_Shape.getCPtr(S2), (int)TB2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeSolids(TopoDS.TopoDS_Shape S1, TopAbs.TopAbs_State TB1, TopoDS.TopoDS_Shape S2, TopAbs.TopAbs_State TB2) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeSolids(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S1), (int)TB1, TopoDS.TopoDS_Shape.getCPtr(S2), (int)TB2);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeSolid(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State TB) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeSolid(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)TB);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The state selects which build result is asked about, and is sent as an int in the same way as
  /// in the Merge methods.
  /// </summary>
  public bool IsSplit(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsSplit(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list is a non-owning view with this builder as parent; disposing it does not free the
  /// native list.
  /// </summary>
  public TopTools.TopTools_ListOfShape Splits(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Splits(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsMerged(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsMerged(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools.TopTools_ListOfShape Merged(TopoDS.TopoDS_Shape S, TopAbs.TopAbs_State ToBuild) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Merged(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), (int)ToBuild), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape NewVertex(int I) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewVertex(swigCPtr, I), true);
    return ret;
  }

  public TopTools.TopTools_ListOfShape NewEdges(int I) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewEdges(swigCPtr, I), false, this);
    return ret;
  }

  /// <summary>
  /// Wrapped exactly like NewEdges: a non-owning view parented to this builder.
  /// </summary>
  public TopTools.TopTools_ListOfShape ChangeNewEdges(int I) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeNewEdges(swigCPtr, I), false, this);
    return ret;
  }

  public TopTools.TopTools_ListOfShape NewFaces(int I) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NewFaces(swigCPtr, I), false, this);
    return ret;
  }

  public TopTools.TopTools_ListOfShape Section() {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_Section(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Starts the section iteration that MoreSection, NextSection and CurrentSection go on to step
  /// through; k is forwarded unchecked, and the overload below sends no value at all.
  /// </summary>
  public void InitExtendedSectionDS(int k) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitExtendedSectionDS__SWIG_0(swigCPtr, k);
  }

  public void InitExtendedSectionDS() {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitExtendedSectionDS__SWIG_1(swigCPtr);
  }

  public void InitSection(int k) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitSection__SWIG_0(swigCPtr, k);
  }

  public void InitSection() {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_InitSection__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Call this before each CurrentSection to stop once the iteration is exhausted.
  /// </summary>
  public bool MoreSection() {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MoreSection(swigCPtr);
    return ret;
  }

  public void NextSection() {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_NextSection(swigCPtr);
  }

  /// <summary>
  /// Each call wraps the current section shape as a new owning wrapper.
  /// </summary>
  public TopoDS.TopoDS_Shape CurrentSection() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_CurrentSection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// rank is forwarded unchecked together with the edge's native pointer; the integer result comes
  /// straight from the native side.
  /// </summary>
  public int GetDSEdgeFromSectEdge(TopoDS.TopoDS_Shape E, int rank) {
    int ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSEdgeFromSectEdge(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), rank);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The integer list is a non-owning view parented to this builder.
  /// </summary>
  public TColStd.TColStd_ListOfInteger GetDSFaceFromDSEdge(int indexEdg, int rank) {
    TColStd.TColStd_ListOfInteger ret = new TColStd.TColStd_ListOfInteger(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSFaceFromDSEdge(swigCPtr, indexEdg, rank), false, this);
    return ret;
  }

  public int GetDSCurveFromSectEdge(TopoDS.TopoDS_Shape SectEdge) {
    int ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSCurveFromSectEdge(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(SectEdge));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending native error is checked after this lookup.
  /// </summary>
  public int GetDSFaceFromDSCurve(int indexCur, int rank) {
    int ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSFaceFromDSCurve(swigCPtr, indexCur, rank);
    return ret;
  }

  public int GetDSPointFromNewVertex(TopoDS.TopoDS_Shape NewVert) {
    int ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_GetDSPointFromNewVertex(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(NewVert));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointers of F1 and F2 are sent, so the ref keyword never makes the caller's
  /// variables point to other objects; results can reach the caller only through the native shapes
  /// those wrappers already wrap. IC is marshalled by ref, so the native side writes its value back
  /// into the caller's int.
  /// </summary>
  public bool EdgeCurveAncestors(TopoDS.TopoDS_Shape E, ref TopoDS.TopoDS_Shape F1, ref TopoDS.TopoDS_Shape F2, ref int IC) {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_EdgeCurveAncestors(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), TopoDS.TopoDS_Shape.getCPtr(F1), TopoDS.TopoDS_Shape.getCPtr(F2), ref IC);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As in EdgeCurveAncestors, the four lists are passed as native pointers, so the caller's
  /// variables are never reassigned and must wrap the lists the native side is to fill.
  /// </summary>
  public bool EdgeSectionAncestors(TopoDS.TopoDS_Shape E, ref TopTools.TopTools_ListOfShape LF1, ref TopTools.TopTools_ListOfShape LF2, ref TopTools.TopTools_ListOfShape LE1, ref TopTools.TopTools_ListOfShape LE2) {
    bool ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_EdgeSectionAncestors(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(E), TopTools.TopTools_ListOfShape.getCPtr(LF1), TopTools.TopTools_ListOfShape.getCPtr(LF2), TopTools.TopTools_ListOfShape.getCPtr(LE1), TopTools.TopTools_ListOfShape.getCPtr(LE2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IsKPart() {
    int ret = OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_IsKPart(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No pending native error is checked after this call.
  /// </summary>
  public void MergeKPart(TopAbs.TopAbs_State TB1, TopAbs.TopAbs_State TB2) {
    OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_MergeKPart(swigCPtr, (int)TB1, (int)TB2);
  }

  /// <summary>
  /// Non-owning and given no parent, like the build-tool getters.
  /// </summary>
  public SWIGTYPE_p_TopOpeBRepBuild_Builder ChangeBuilder() {
    SWIGTYPE_p_TopOpeBRepBuild_Builder ret = new SWIGTYPE_p_TopOpeBRepBuild_Builder(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_ChangeBuilder(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the native type descriptor.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is always wrapped as a new owning object around whatever pointer the native cast
  /// returns, and a pending native error is rethrown.
  /// </summary>
  public static TopOpeBRepBuild_HBuilder DownCast(Standard.Standard_Transient T) {
      TopOpeBRepBuild_HBuilder ret = new TopOpeBRepBuild_HBuilder(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TopOpeBRepBuild_HBuilder_TypeOf(), true);
    return ret;
  }

}

}
