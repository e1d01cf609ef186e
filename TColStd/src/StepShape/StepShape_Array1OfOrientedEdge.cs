/*
 * Wraps a native one-dimensional array of StepShape_OrientedEdge items, accessed by index through
 * P/Invoke on the pointer held in swigCPtr. Edge items cross the boundary as Standard_Transient
 * pointers. Both constructors and Init fill the array from a single edge. After setters, a pending
 * native exception is rethrown. Lifetime follows the same scheme as the sibling arrays: owned
 * pointers are deleted once in Dispose, and the Assign result is a parent-linked view. Retrieved
 * edges come back as owning wrappers.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class StepShape_Array1OfOrientedEdge : IDisposable {
  /// <summary>
  /// Handle to the native array. It is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal StepShape_Array1OfOrientedEdge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_Array1OfOrientedEdge(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Holding the parent keeps the owning array reachable for as long as this non-owning wrapper
    // is.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepShape_Array1OfOrientedEdge obj) {
    // Null maps to a zero handle so that optional arguments can be passed to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfOrientedEdge() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The check is made under lock(this), so concurrent Dispose calls cannot both reach the
      // delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StepShape_Array1OfOrientedEdge(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Every slot in the range Low to Up receives the same edge.
  /// </summary>
  public StepShape_Array1OfOrientedEdge(StepShape_OrientedEdge Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedEdge__SWIG_1(Standard.Standard_Transient.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_OrientedEdge V) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    // This native call neither clears the handle nor changes swigCMemOwn, so a later Dispose of an
    // owned array still issues the delete.
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_IsAllocated(swigCPtr);
    return ret;
  }

  public StepShape_Array1OfOrientedEdge Assign(StepShape_Array1OfOrientedEdge Other) {
    // The result is a view onto the native result that does not own it; its parent field keeps
    // this array alive.
    StepShape_Array1OfOrientedEdge ret = new StepShape_Array1OfOrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Assign(swigCPtr, StepShape_Array1OfOrientedEdge.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, StepShape_OrientedEdge Value) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_OrientedEdge Value(int Index) {
    // Value and ChangeValue both create edge wrappers with ownership set to true and no parent.
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_Value(swigCPtr, Index), true);
    return ret;
  }

  public StepShape_OrientedEdge ChangeValue(int Index) {
    StepShape_OrientedEdge ret = new StepShape_OrientedEdge(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedEdge_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

}

}
