/*
 * Tracks which stretches of an edge's parameter range remain visible, with a tolerance at each
 * bound, through a native object reached via a handle. A caller sets the range with a constructor
 * or `Initialize`, removes stretches with `Hide`, `HideAll` or the all-hidden/all-visible setters,
 * then reads the result with `NbVisiblePart` and `VisiblePart`. The wrapper deletes the native
 * object on `Dispose` or finalization only when it owns it.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace HLRAlgo {

public 
class HLRAlgo_EdgeStatus : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal, which `Dispose` checks so that it releases nothing a
  /// second time.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for instances that must delete the native object themselves.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the parent so the garbage collector keeps it alive while this wrapper
  /// uses native memory it does not own.
  /// </summary>
  protected object swigParent;

  internal HLRAlgo_EdgeStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal HLRAlgo_EdgeStatus(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	      if(!cMemoryOwn) 
          swigParent = Parent;

  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(HLRAlgo_EdgeStatus obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRAlgo_EdgeStatus() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit call from disposing at once. The ownership flag
  /// is cleared before the delete, so a second call does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_HLRAlgo_EdgeStatus(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer has nothing left to do, so it is skipped.
      System.GC.SuppressFinalize(this);
    }
  }

  public HLRAlgo_EdgeStatus() : this(OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgeStatus__SWIG_0(), true) {
  }

  public HLRAlgo_EdgeStatus(double Start, float TolStart, double End, float TolEnd) : this(OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgeStatus__SWIG_1(Start, TolStart, End, TolEnd), true) {
  }

  public void Initialize(double Start, float TolStart, double End, float TolEnd) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Initialize(swigCPtr, Start, TolStart, End, TolEnd);
  }

  /// <summary>
  /// Writes the range bounds and tolerances back through the `ref` arguments, then rethrows any
  /// pending native error.
  /// </summary>
  public void Bounds(ref double Start, ref float TolStart, ref double End, ref float TolEnd) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Bounds(swigCPtr, ref Start, ref TolStart, ref End, ref TolEnd);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbVisiblePart() {
    int ret = OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_NbVisiblePart(swigCPtr);
    return ret;
  }

  /// <summary>
  /// `Index` selects one visible stretch, counted by `NbVisiblePart`. Its bounds come back through
  /// the `ref` arguments.
  /// </summary>
  public void VisiblePart(int Index, ref double Start, ref float TolStart, ref double End, ref float TolEnd) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_VisiblePart(swigCPtr, Index, ref Start, ref TolStart, ref End, ref TolEnd);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Hide(double Start, float TolStart, double End, float TolEnd, bool OnFace, bool OnBoundary) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_Hide(swigCPtr, Start, TolStart, End, TolEnd, OnFace, OnBoundary);
  }

  public void HideAll() {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_HideAll(swigCPtr);
  }

  public void ShowAll() {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_ShowAll(swigCPtr);
  }

  public bool AllHidden() {
    bool ret = OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllHidden__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overload of the query above: the argument sets the all-hidden flag instead of reading it.
  /// </summary>
  public void AllHidden(bool B) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllHidden__SWIG_1(swigCPtr, B);
  }

  public bool AllVisible() {
    bool ret = OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllVisible__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same pattern as `AllHidden`: the argument sets the flag and the overload without an argument
  /// reads it.
  /// </summary>
  public void AllVisible(bool B) {
    OCCwrapCSharpPINVOKE.HLRAlgo_EdgeStatus_AllVisible__SWIG_1(swigCPtr, B);
  }

}

}
