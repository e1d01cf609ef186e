/*
 * Wraps a native one-dimensional array of StepShape_GeometricSetSelect values, which lives on the
 * other side of P/Invoke and is reached only through the pointer in swigCPtr. The public
 * constructors create a native array that this wrapper owns. The internal constructors wrap a
 * pointer obtained elsewhere, and swigCMemOwn decides whether Dispose or the finalizer deletes it.
 * Calls that take a wrapped argument check SWIGPendingException afterwards, so a native error
 * surfaces as a C# exception. Assign and the element accessors hand back non-owning wrappers that
 * hold this array in swigParent.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class StepShape_Array1OfGeometricSetSelect : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each native call that receives it.
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal StepShape_Array1OfGeometricSetSelect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_Array1OfGeometricSetSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning view stores its parent so that the parent cannot be collected and finalized
    // while the view is still reachable. The parent is the object whose native memory the view
    // points into.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepShape_Array1OfGeometricSetSelect obj) {
    // A null wrapper reaches native code as a zero pointer rather than causing a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfGeometricSetSelect() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, whether explicit or
          // from the finalizer, cannot delete the same native object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfGeometricSetSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization runs on every call, including when the handle is already zero.
      GC.SuppressFinalize(this);
    }
  }

  public StepShape_Array1OfGeometricSetSelect(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_0(Low, Up), true) {
  }

  public StepShape_Array1OfGeometricSetSelect(StepShape_GeometricSetSelect Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfGeometricSetSelect__SWIG_1(StepShape_GeometricSetSelect.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_GeometricSetSelect V) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Init(swigCPtr, StepShape_GeometricSetSelect.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    // Unlike Dispose, this leaves swigCPtr and swigCMemOwn untouched.
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_IsAllocated(swigCPtr);
    return ret;
  }

  public StepShape_Array1OfGeometricSetSelect Assign(StepShape_Array1OfGeometricSetSelect Other) {
    // The returned wrapper does not own its pointer and is tied to this array as parent, so
    // disposing it deletes nothing.
    StepShape_Array1OfGeometricSetSelect ret = new StepShape_Array1OfGeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Assign(swigCPtr, StepShape_Array1OfGeometricSetSelect.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, StepShape_GeometricSetSelect Value) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_SetValue(swigCPtr, Index, StepShape_GeometricSetSelect.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_GeometricSetSelect Value(int Index) {
    // Both Value and ChangeValue wrap the element pointer without ownership and with this array as
    // parent. The element wrapper therefore keeps the array reachable.
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_Value(swigCPtr, Index), false, this);
    return ret;
  }

  public StepShape_GeometricSetSelect ChangeValue(int Index) {
    StepShape_GeometricSetSelect ret = new StepShape_GeometricSetSelect(OCCwrapCSharpPINVOKE.StepShape_Array1OfGeometricSetSelect_ChangeValue(swigCPtr, Index), false, this);
    return ret;
  }

}

}
