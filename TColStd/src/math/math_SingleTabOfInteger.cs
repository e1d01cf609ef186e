/*
 * Wraps a native table of integers created from lower and upper index bounds, from an int Tab plus
 * bounds, or as a copy of another table. Init, SetLower, Value and Free forward directly to the
 * native object. Only the copy constructor and Copy check for pending native exceptions. Dispose
 * deletes the native table only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace math {
public class math_SingleTabOfInteger : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for tables created by the public constructors; Dispose clears it before the native
  /// delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed instances, keeping their owner reachable.
  /// </summary>
  protected object swigParent;

  internal math_SingleTabOfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_SingleTabOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if(!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_SingleTabOfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_SingleTabOfInteger() {
    Dispose();
  }

  /// <summary>
  /// The lock, the ownership flag and the zeroed handle together ensure that a repeated Dispose
  /// deletes nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_math_SingleTabOfInteger(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The bounds are passed as given; the managed side does no range check.
  /// </summary>
  public math_SingleTabOfInteger(int LowerIndex, int UpperIndex) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_SingleTabOfInteger__SWIG_0(LowerIndex, UpperIndex), true) {
  }

  public math_SingleTabOfInteger(int Tab, int LowerIndex, int UpperIndex) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_SingleTabOfInteger__SWIG_1(Tab, LowerIndex, UpperIndex), true) {
  }

  public void Init(int InitValue) {
    SWIG.OCCwrapCSharpPINVOKE.math_SingleTabOfInteger_Init(swigCPtr, InitValue);
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already wrapped the copied
  /// pointer.
  /// </summary>
  public math_SingleTabOfInteger(math_SingleTabOfInteger Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_math_SingleTabOfInteger__SWIG_2(math_SingleTabOfInteger.getCPtr(Other)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only Other's pointer goes to the native call; this method never assigns to the ref argument
  /// itself.
  /// </summary>
  public void Copy(ref math_SingleTabOfInteger Other) {
    SWIG.OCCwrapCSharpPINVOKE.math_SingleTabOfInteger_Copy(swigCPtr, math_SingleTabOfInteger.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLower(int LowerIndex) {
    SWIG.OCCwrapCSharpPINVOKE.math_SingleTabOfInteger_SetLower(swigCPtr, LowerIndex);
  }

  /// <summary>
  /// The index goes straight to the native side without any managed bounds check.
  /// </summary>
  public int Value(int Index) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.math_SingleTabOfInteger_Value(swigCPtr, Index);
    return ret;
  }

  /// <summary>
  /// Free changes neither swigCMemOwn nor swigCPtr, so a later Dispose of an owning wrapper still
  /// calls the native delete.
  /// </summary>
  public void Free() {
    SWIG.OCCwrapCSharpPINVOKE.math_SingleTabOfInteger_Free(swigCPtr);
  }

}

}
