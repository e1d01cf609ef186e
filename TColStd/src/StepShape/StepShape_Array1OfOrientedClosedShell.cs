/*
 * Wraps a native one-dimensional array of StepShape_OrientedClosedShell items, with its lifetime
 * managed through swigCPtr, swigCMemOwn and Dispose. Items are passed in through
 * Standard.Standard_Transient.getCPtr, so each one travels as a Standard_Transient pointer.
 * Setters and constructors that take an item rethrow any pending native exception after the call.
 * Unlike the arrays whose elements are non-owning views, Value and ChangeValue here build owning
 * item wrappers with no parent link. Assign still returns a non-owning wrapper bound to this
 * array.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class StepShape_Array1OfOrientedClosedShell : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped array. Every method passes it as the first argument to its
  /// native counterpart.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal StepShape_Array1OfOrientedClosedShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_Array1OfOrientedClosedShell(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is recorded only for non-owning wrappers; an owning wrapper needs nothing else
    // kept alive.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepShape_Array1OfOrientedClosedShell obj) {
    // Passing null yields a zero handle instead of dereferencing a null wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfOrientedClosedShell() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deletion, so re-entry through the finalizer after an
          // explicit Dispose skips the delete.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfOrientedClosedShell(swigCPtr);
        }
        // Every later native call on this wrapper receives a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public StepShape_Array1OfOrientedClosedShell(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Fills all positions from Low to Up with the same item. The object is created as owned, so
  /// Dispose will delete it.
  /// </summary>
  public StepShape_Array1OfOrientedClosedShell(StepShape_OrientedClosedShell Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfOrientedClosedShell__SWIG_1(Standard.Standard_Transient.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_OrientedClosedShell V) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    // Calls the native Destroy directly. The ownership flag and the handle are not changed.
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_IsAllocated(swigCPtr);
    return ret;
  }

  public StepShape_Array1OfOrientedClosedShell Assign(StepShape_Array1OfOrientedClosedShell Other) {
    // The assignment result wraps the native return pointer without ownership and with this array
    // as its parent.
    StepShape_Array1OfOrientedClosedShell ret = new StepShape_Array1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Assign(swigCPtr, StepShape_Array1OfOrientedClosedShell.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, StepShape_OrientedClosedShell Value) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_OrientedClosedShell Value(int Index) {
    // The item wrapper is created with ownership set to true. Its own Dispose path therefore
    // decides the native item's release, independent of this array.
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_Value(swigCPtr, Index), true);
    return ret;
  }

  public StepShape_OrientedClosedShell ChangeValue(int Index) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_Array1OfOrientedClosedShell_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

}

}
