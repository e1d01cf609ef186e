/*
 * Holds a native builder behind a HandleRef and forwards each call to it. Remove and Contains
 * query or drop edges from the contours (spines) it manages, SetParams and SetContinuity configure
 * it, Compute runs the construction, and IsDone, Shape, Generated and the faulty-contour and
 * faulty-vertex queries read the outcome. Contours are addressed by an integer index IC. Ownership
 * is tracked by swigCMemOwn: Dispose, also reached from the finalizer, deletes the native object
 * only if this wrapper owns it, then zeroes the handle. Calls taking shape or object arguments
 * check for a pending native exception and rethrow it.
 */
namespace ChFi3d {

using System;
using System.Runtime.InteropServices;

public class ChFi3d_Builder : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping the object that holds their native memory reachable
  /// as long as this wrapper is.
  /// </summary>
  protected object swigParent;

  internal ChFi3d_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFi3d_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(ChFi3d_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers never disposed explicitly, because Dispose suppresses finalization.
  /// </summary>
  ~ChFi3d_Builder() {
    Dispose();
  }

  /// <summary>
  /// Locks on this so two Dispose calls, including one from the finalizer thread, cannot both reach
  /// the delete; once the handle is zero, only SuppressFinalize runs.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFi3d_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Separate from Dispose: it calls the native Delete on the current pointer but leaves swigCPtr
  /// and swigCMemOwn unchanged.
  /// </summary>
  public virtual void Delete() {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Delete(swigCPtr);
  }

  public void SetParams(double Tang, double Tesp, double T2d, double TApp3d, double TolApp2d, double Fleche) {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SetParams(swigCPtr, Tang, Tesp, T2d, TApp3d, TolApp2d, Fleche);
  }

  /// <summary>
  /// The enum is passed as its integer value, so its members must match the native enumeration's
  /// numbering.
  /// </summary>
  public void SetContinuity(GeomAbs.GeomAbs_Shape InternalContinuity, double AngularTolerance) {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SetContinuity(swigCPtr, (int)InternalContinuity, AngularTolerance);
  }

  public void Remove(TopoDS.TopoDS_Edge E) {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Remove(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Contains(TopoDS.TopoDS_Edge E) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Contains__SWIG_0(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Besides the returned value, the native call writes the edge's position into IndexInSpine
  /// through the ref parameter.
  /// </summary>
  public int Contains(TopoDS.TopoDS_Edge E, ref int IndexInSpine) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Contains__SWIG_1(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E), ref IndexInSpine);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbElements() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbElements(swigCPtr);
    return ret;
  }

  public ChFiDS.ChFiDS_Spine Value(int I) {
    ChFiDS.ChFiDS_Spine ret = new ChFiDS.ChFiDS_Spine(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Value(swigCPtr, I), true);
    return ret;
  }

  public double Length(int IC) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Length(swigCPtr, IC);
    return ret;
  }

  public TopoDS.TopoDS_Vertex FirstVertex(int IC) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FirstVertex(swigCPtr, IC), true);
    return ret;
  }

  public TopoDS.TopoDS_Vertex LastVertex(int IC) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_LastVertex(swigCPtr, IC), true);
    return ret;
  }

  public double Abscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Abscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double RelativeAbscissa(int IC, TopoDS.TopoDS_Vertex V) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_RelativeAbscissa(swigCPtr, IC, TopoDS.TopoDS_Vertex.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ClosedAndTangent(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_ClosedAndTangent(swigCPtr, IC);
    return ret;
  }

  public bool Closed(int IC) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Closed(swigCPtr, IC);
    return ret;
  }

  public void Compute() {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Compute(swigCPtr);
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_IsDone(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Shape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The list is wrapped with ownership false and this builder as parent. It refers to storage held
  /// by the builder, so it must not be used after the builder is disposed, and the parent link
  /// keeps the builder from being collected while the list is reachable.
  /// </summary>
  public TopTools.TopTools_ListOfShape Generated(TopoDS.TopoDS_Shape EouV) {
    TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Generated(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(EouV)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NbFaultyContours() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbFaultyContours(swigCPtr);
    return ret;
  }

  public int FaultyContour(int I) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FaultyContour(swigCPtr, I);
    return ret;
  }

  public int NbComputedSurfaces(int IC) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbComputedSurfaces(swigCPtr, IC);
    return ret;
  }

  public Geom.Geom_Surface ComputedSurface(int IC, int IS) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_ComputedSurface(swigCPtr, IC, IS), true);
    return ret;
  }

  public int NbFaultyVertices() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_NbFaultyVertices(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Vertex FaultyVertex(int IV) {
    TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_FaultyVertex(swigCPtr, IV), true);
    return ret;
  }

  public bool HasResult() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_HasResult(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape BadShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_BadShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to the enum, with no check that it matches a defined
  /// member.
  /// </summary>
  public ChFiDS.ChFiDS_ErrorStatus StripeStatus(int IC) {
    ChFiDS.ChFiDS_ErrorStatus ret = (ChFiDS.ChFiDS_ErrorStatus)SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_StripeStatus(swigCPtr, IC);
    return ret;
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Reset(swigCPtr);
  }

  public SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder Builder() {
    SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder ret = new SWIG.SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder(SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_Builder(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the native pointer of SetData is passed, so the ref never rebinds the caller's variable,
  /// though the native side can change the sequence's contents. Intf and Intl are written back
  /// through ref. Data, Spine, S1, I1, S2 and I2 are passed through the Standard_Transient base
  /// pointer.
  /// </summary>
  public bool SplitKPart(ChFiDS.ChFiDS_SurfData Data, ref ChFiDS.ChFiDS_SequenceOfSurfData SetData, ChFiDS.ChFiDS_Spine Spine, int Iedge, Adaptor3d.Adaptor3d_HSurface S1, Adaptor3d.Adaptor3d_TopolTool I1, Adaptor3d.Adaptor3d_HSurface S2, Adaptor3d.Adaptor3d_TopolTool I2, ref bool Intf, ref bool Intl) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_SplitKPart(swigCPtr, Standard.Standard_Transient.getCPtr(Data), ChFiDS.ChFiDS_SequenceOfSurfData.getCPtr(SetData), Standard.Standard_Transient.getCPtr(Spine), Iedge, Standard.Standard_Transient.getCPtr(S1), Standard.Standard_Transient.getCPtr(I1), Standard.Standard_Transient.getCPtr(S2), Standard.Standard_Transient.getCPtr(I2), ref Intf, ref Intl);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int PerformTwoCornerbyInter(int Index) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.ChFi3d_Builder_PerformTwoCornerbyInter(swigCPtr, Index);
    return ret;
  }

}
}
