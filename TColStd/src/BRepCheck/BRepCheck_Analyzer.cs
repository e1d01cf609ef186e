/*
 * Wraps a native shape-checking analyzer behind a HandleRef so managed code can build it for a
 * TopoDS_Shape, re-run it with Init, ask IsValid for the whole shape or for one sub-shape, and
 * fetch a per-shape BRepCheck_Result. Every method passes the stored handle to a P/Invoke entry
 * point. Calls that pass a shape then check for a native exception recorded during the call and
 * rethrow it in managed code. Dispose and the finalizer share one path that frees the native
 * object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepCheck {
public class BRepCheck_Analyzer : IDisposable {
  /// <summary>
  /// Native pointer. Dispose turns it into a zero handle, which makes any later Dispose call do
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepCheck_Analyzer(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepCheck_Analyzer(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A borrowed pointer keeps its parent referenced, so the garbage collector cannot free the
    // owner while this wrapper still uses the owner's memory.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(BRepCheck_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck_Analyzer() {
    Dispose();
  }



  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before the delete, so no later path deletes the same native object a
        // second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_Analyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BRepCheck_Analyzer(TopoDS.TopoDS_Shape S, bool GeomControls) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(S), GeomControls), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_Analyzer(TopoDS.TopoDS_Shape S) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_Analyzer__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape S, bool GeomControls) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Init__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), GeomControls);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Init__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid(TopoDS.TopoDS_Shape S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsValid__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_IsValid__SWIG_1(swigCPtr);
    return ret;
  }

  public BRepCheck_Result Result(TopoDS.TopoDS_Shape SubS) {
    // The returned wrapper owns its native pointer and frees it when it is disposed.
    BRepCheck_Result ret = new BRepCheck_Result(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Analyzer_Result(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(SubS)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
