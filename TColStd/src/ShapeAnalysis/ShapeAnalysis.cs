/*
 * Exposes static shape-analysis helpers that forward to native functions, plus the lifecycle of a
 * disposable wrapper that the statics never use. Wrapper arguments reach the native side as
 * handles from getCPtr. After each call that passes any, a pending native error is rethrown.
 * AdjustByPeriod and AdjustToPeriod take only doubles and skip that check.
 */
namespace ShapeAnalysis {
public class ShapeAnalysis : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete its native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the parent only for non-owning wrappers, so the parent stays reachable for as long as
  /// this wrapper does.
  /// </summary>
  protected object swigParent;

  internal ShapeAnalysis(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false, because an owning wrapper keeps its memory
  /// itself.
  /// </summary>
  internal ShapeAnalysis(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ShapeAnalysis obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeAnalysis() {
    Dispose();
  }

  /// <summary>
  /// Virtual so subclasses can extend it. The lock and the clearing of the flag before the delete
  /// mean a repeat call only resets the handle to zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ShapeAnalysis(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The face goes over as a handle, and the returned wire is wrapped as owning.
  /// </summary>
  public static TopoDS.TopoDS_Wire OuterWire(TopoDS.TopoDS_Face face) {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_OuterWire(TopoDS.TopoDS_Face.getCPtr(face)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double TotCross2D(ShapeExtend.ShapeExtend_WireData sewd, TopoDS.TopoDS_Face aFace) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_TotCross2D(Standard.Standard_Transient.getCPtr(sewd), TopoDS.TopoDS_Face.getCPtr(aFace));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double ContourArea(TopoDS.TopoDS_Wire theWire) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_ContourArea(TopoDS.TopoDS_Wire.getCPtr(theWire));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsOuterBound(TopoDS.TopoDS_Face face) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_IsOuterBound(TopoDS.TopoDS_Face.getCPtr(face));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only doubles cross the boundary, so no native error can be pending here, and the result is
  /// returned unchanged.
  /// </summary>
  public static double AdjustByPeriod(double Val, double ToVal, double Period) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_AdjustByPeriod(Val, ToVal, Period);
    return ret;
  }

  public static double AdjustToPeriod(double Val, double ValMin, double ValMax) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_AdjustToPeriod(Val, ValMin, ValMax);
    return ret;
  }

  /// <summary>
  /// V1 and V2 are taken by ref, but only their handles are passed and the references are never
  /// reassigned, so any result arrives through the vertex objects the caller supplied.
  /// </summary>
  public static void FindBounds(TopoDS.TopoDS_Shape shape, ref TopoDS.TopoDS_Vertex V1, ref TopoDS.TopoDS_Vertex V2) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_FindBounds(TopoDS.TopoDS_Shape.getCPtr(shape), TopoDS.TopoDS_Vertex.getCPtr(V1), TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four doubles are marshalled by reference, so the native call can write the bounds straight
  /// into the caller's variables.
  /// </summary>
  public static void GetFaceUVBounds(TopoDS.TopoDS_Face F, ref double Umin, ref double Umax, ref double Vmin, ref double Vmax) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeAnalysis_GetFaceUVBounds(TopoDS.TopoDS_Face.getCPtr(F), ref Umin, ref Umax, ref Vmin, ref Vmax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a native instance that this wrapper owns and frees on disposal.
  /// </summary>
  public ShapeAnalysis() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeAnalysis(), true) {
  }

}
}
