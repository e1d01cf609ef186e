/*
 * Wraps a native shared data object, built from three integer counts, that exposes edge and face
 * data arrays, edge and face maps, a tolerance and a projector. Every method forwards to
 * SWIG.OCCwrapCSharpPINVOKE with this object's handle, and most calls that take wrapper arguments
 * then rethrow any exception the native side recorded. MoreEdge, NextEdge, Edge and the
 * interference counterparts take no position argument, so the traversal cursors live in the native
 * object itself; each object supports one edge traversal and one interference traversal at a time.
 * Arrays, maps and the projector come back as views that keep this object alive.
 */
namespace HLRBRep
{

/*!
 * The Data structure accessed through Interference In a general way
 * it contains the minmax elements.
 */

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lifetime and disposal come from MMgt_TShared; the constructors here only supply the native
/// pointer and the ownership flag.
/// </summary>
public class HLRBRep_Data : MMgt.MMgt_TShared {
  internal HLRBRep_Data(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this type adds nothing to the base class's disposal.
  /// </summary>
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance()
  {
		checkTransientInheritance();
  }

  /// <summary>
  /// NV, NE and NF go straight to the native constructor; the resulting object is owned by this
  /// wrapper.
  /// </summary>
  public HLRBRep_Data(int NV, int NE, int NF) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_Data(NV, NE, NF), true) {
  }

  public void Write(HLRBRep_Data DS, int dv, int de, int df) {
    // DS is passed through the Standard_Transient accessor, so a null DS reaches native code as a
    // zero handle; dv, de and df are passed unchanged.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Write(swigCPtr, Standard.Standard_Transient.getCPtr(DS), dv, de, df);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Edges Data as an array.
  /// </summary>
  public HLRBRep_Array1OfEData EDataArray() {
    // A non-owning view of an array held in this native object; passing this as parent keeps the
    // object from being collected while the view is held.
    HLRBRep_Array1OfEData ret = new HLRBRep_Array1OfEData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_EDataArray(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Returns the Faces Data as an array.
  /// </summary>
  public HLRBRep_Array1OfFData FDataArray() {
    // Same view-with-parent arrangement as EDataArray.
    HLRBRep_Array1OfFData ret = new HLRBRep_Array1OfFData(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_FDataArray(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Sets or returns the tolerance used for the computation.
  /// </summary>
  public void Tolerance(float tol) {
    // The tolerance crosses the boundary as a single-precision float, so a double must be narrowed
    // by the caller first.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Tolerance__SWIG_0(swigCPtr, tol);
  }

  public float Tolerance() {
    float ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Tolerance__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Updates MinMax of the vertices with Projector.
  /// </summary>
  public void Update(HLRAlgo.HLRAlgo_Projector P) {
    // Any error the native update recorded is rethrown here as a managed exception.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Update(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(P));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the projector used for the computations.
  /// </summary>
  public HLRAlgo.HLRAlgo_Projector Projector() {
    // A view with this as parent, not a copy, so changes made natively are seen through it.
    HLRAlgo.HLRAlgo_Projector ret = new HLRAlgo.HLRAlgo_Projector(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Projector(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Returns the total number of the vertices.
  /// </summary>
  public int NbVertices() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NbVertices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the total number of the edges.
  /// </summary>
  public int NbEdges() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NbEdges(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the total number of the faces.
  /// </summary>
  public int NbFaces() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NbFaces(swigCPtr);
    return ret;
  }

  // report the Edge Map, for the tools that lie on the
  // Extractor.
  public TopTools.TopTools_IndexedMapOfShape EdgeMap() {
    // Both maps are non-owning views into this object, each tied to it as parent.
    TopTools.TopTools_IndexedMapOfShape ret = new TopTools.TopTools_IndexedMapOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeMap(swigCPtr), false, this);
    return ret;
  }

  // report the Face Map, for the tools that lie on the
  // Extractor.
  public TopTools.TopTools_IndexedMapOfShape FaceMap() {
    TopTools.TopTools_IndexedMapOfShape ret = new TopTools.TopTools_IndexedMapOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_FaceMap(swigCPtr), false, this);
    return ret;
  }

  public void InitBoundSort(IntPtr MinMaxTot, int e1, int e2) {
    // MinMaxTot is a raw pointer passed through unchanged; e1 and e2 go across as plain ints.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_InitBoundSort(swigCPtr, MinMaxTot, e1, e2);
  }

  public void InitEdge(int FI, SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool MST) {
    // MST is an opaque pointer wrapper, and only its handle is passed.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_InitEdge(swigCPtr, FI, SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool.getCPtr(MST));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool MoreEdge() {
    // Reads the edge cursor held in the native object; since no position is passed, every caller
    // of this object shares the same cursor.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_MoreEdge(swigCPtr);
    return ret;
  }

  public void NextEdge(bool skip) {
    // The two NextEdge overloads call separate native entry points; only this one sends the skip
    // flag.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NextEdge__SWIG_0(swigCPtr, skip);
  }

  public void NextEdge() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NextEdge__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// returns the Edge.
  /// </summary>
  public int Edge() {
    // Returns the edge at the current native cursor position as an int.
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Edge(swigCPtr);
    return ret;
  }

  public bool HidingTheFace() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_HidingTheFace(swigCPtr);
    return ret;
  }

  public bool SimpleHidingFace() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_SimpleHidingFace(swigCPtr);
    return ret;
  }

  public void InitInterference() {
    // Resets the interference cursor held natively; MoreInterference and NextInterference then
    // read and advance that same state.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_InitInterference(swigCPtr);
  }

  public bool MoreInterference() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_MoreInterference(swigCPtr);
    return ret;
  }

  public void NextInterference() {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_NextInterference(swigCPtr);
  }

  /// <summary>
  /// Returns if interference is rejected.
  /// </summary>
  public bool RejectedInterference() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_RejectedInterference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns True if at the processed intersection
  /// the edge passes over the face.
  /// </summary>
  public bool AboveInterference() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_AboveInterference(swigCPtr);
    return ret;
  }

  public SWIG.SWIGTYPE_p_HLRAlgo_Interference Interference() {
    // A non-owning wrapper created without a parent; the pointer refers to storage inside the
    // native object.
    SWIG.SWIGTYPE_p_HLRAlgo_Interference ret = new SWIG.SWIGTYPE_p_HLRAlgo_Interference(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Interference(swigCPtr), false);
    return ret;
  }

  public void LocalLEGeometry2D(double Param, ref gp.gp_Dir2d Tg, ref gp.gp_Dir2d Nm, ref double Cu) {
    // Tg and Nm are filled in place, while Cu is marshalled by reference, so the native value is
    // written back into the caller's double.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_LocalLEGeometry2D(swigCPtr, Param, gp.gp_Dir2d.getCPtr(Tg), gp.gp_Dir2d.getCPtr(Nm), ref Cu);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LocalFEGeometry2D(int FE, double Param, ref gp.gp_Dir2d Tg, ref gp.gp_Dir2d Nm, ref double Cu) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_LocalFEGeometry2D(swigCPtr, FE, Param, gp.gp_Dir2d.getCPtr(Tg), gp.gp_Dir2d.getCPtr(Nm), ref Cu);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// States of the edge before and after
  /// parameters p1 and p2.
  /// </summary>
  public void EdgeState(double p1, double p2, ref TopAbs.TopAbs_State stbef, ref TopAbs.TopAbs_State staf) {
    // Both states are marshalled by reference as enums and overwritten by the native call.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeState(swigCPtr, p1, p2, ref stbef, ref staf);
  }

  public bool EdgeOfTheHidingFace(int E, HLRBRep_EdgeData ED) {
    // ED's handle is passed, so the native side works on the same edge data object the caller
    // holds.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_EdgeOfTheHidingFace(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the starting level on the hiding face.
  /// </summary>
  public int HidingStartLevel(int E, HLRBRep_EdgeData ED, SWIG.SWIGTYPE_p_HLRAlgo_InterferenceList IL) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_HidingStartLevel(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), SWIG.SWIGTYPE_p_HLRAlgo_InterferenceList.getCPtr(IL));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopAbs.TopAbs_State Compare(int E, HLRBRep_EdgeData ED) {
    // The native int result is cast to TopAbs_State, after any pending native error has been
    // rethrown.
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Compare(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Classify the edge between parameters p1 and p2
/// with the hiding face.
/// </summary>
  public TopAbs.TopAbs_State SimplClassify(int E, HLRBRep_EdgeData ED, int Nbp, double p1, double p2) {
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_SimplClassify(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), Nbp, p1, p2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopAbs.TopAbs_State Classify(int E, HLRBRep_EdgeData ED, bool LevelFlag, ref int Level, double param) {
    // Level is marshalled by reference, so the native call can write a new value into the caller's
    // variable; LevelFlag travels alongside it.
    TopAbs.TopAbs_State ret = (TopAbs.TopAbs_State)SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Classify(swigCPtr, E, HLRBRep_EdgeData.getCPtr(ED), LevelFlag, ref Level, param);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Destroy() {
    // Calls a native Destroy entry point directly, separately from the wrapper's dispose path.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_Destroy(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    // The type descriptor comes back as an owned wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_DynamicType(swigCPtr), true);
    return ret;
  }

  public static HLRBRep_Data DownCast(Standard.Standard_Transient T) {
    // T goes through the Standard_Transient accessor; the result is wrapped as owning, and any
    // pending native error is rethrown before it is returned.
    HLRBRep_Data ret = new HLRBRep_Data(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static, so no instance is needed, and the caller owns the descriptor wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_Data_TypeOf(), true);
    return ret;
  }
}
}
