/*
 * Wraps a native one-dimensional array of StepShape_Shell values and drives it through P/Invoke
 * calls on swigCPtr. Items are passed through StepShape_Shell.getCPtr rather than a
 * Standard_Transient handle. The element accessors return non-owning wrappers parented to this
 * array, just as Assign does. Ownership in swigCMemOwn decides whether Dispose deletes the native
 * array.
 */
namespace StepShape {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class StepShape_Array1OfShell : IDisposable {
  /// <summary>
  /// Pointer to the native array, wrapped so that this object stays alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for arrays this wrapper created or was given ownership of. Dispose sets it to false
  /// after deleting.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal StepShape_Array1OfShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_Array1OfShell(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only when this wrapper does not own its memory.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(StepShape_Array1OfShell obj) {
    // A null argument maps to a zero native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepShape_Array1OfShell() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only while the handle is nonzero and ownership has just been cleared, so the
          // delete runs at most once.
          OCCwrapCSharpPINVOKE.delete_StepShape_Array1OfShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock on every path, so the finalizer does not run again after an
      // explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a native array bounded by Low and Up.
  /// </summary>
  public StepShape_Array1OfShell(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_0(Low, Up), true) {
  }

  public StepShape_Array1OfShell(StepShape_Shell Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_StepShape_Array1OfShell__SWIG_1(StepShape_Shell.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepShape_Shell V) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Init(swigCPtr, StepShape_Shell.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native Destroy is invoked; this wrapper's handle and ownership flag stay as they
  /// were.
  /// </summary>
  public void Destroy() {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_IsAllocated(swigCPtr);
    return ret;
  }

  public StepShape_Array1OfShell Assign(StepShape_Array1OfShell Other) {
    // The assignment result is wrapped without ownership, with this array as parent.
    StepShape_Array1OfShell ret = new StepShape_Array1OfShell(OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Assign(swigCPtr, StepShape_Array1OfShell.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, StepShape_Shell Value) {
    OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_SetValue(swigCPtr, Index, StepShape_Shell.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Shell Value(int Index) {
    // The element wrappers share this array's native storage and hold this array as parent instead
    // of owning the element.
    StepShape_Shell ret = new StepShape_Shell(OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_Value(swigCPtr, Index), false, this);
    return ret;
  }

  public StepShape_Shell ChangeValue(int Index) {
    StepShape_Shell ret = new StepShape_Shell(OCCwrapCSharpPINVOKE.StepShape_Array1OfShell_ChangeValue(swigCPtr, Index), false, this);
    return ret;
  }

}

}
