/*
 * Wraps a native table of doubles addressed by an index range set at construction. Init sets every
 * value at once, Copy and the copy constructor copy between tables, and Value reads one entry at a
 * time; SetLower moves the lower bound. The wrapper owns the table it creates, and Dispose or the
 * finalizer deletes it at most once, after which the handle is zero.
 */
namespace math {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class math_SingleTabOfReal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_SingleTabOfReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the table, Parent stays referenced, so it remains reachable
  /// while this wrapper is.
  /// </summary>
  internal math_SingleTabOfReal(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(math_SingleTabOfReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_SingleTabOfReal() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete, so a repeated Dispose does not delete
      // twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_math_SingleTabOfReal(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a table for the indexes LowerIndex through UpperIndex, with both bounds forwarded as
  /// given.
  /// </summary>
  public math_SingleTabOfReal(int LowerIndex, int UpperIndex) : this(OCCwrapCSharpPINVOKE.new_math_SingleTabOfReal__SWIG_0(LowerIndex, UpperIndex), true) {
  }

  /// <summary>
  /// Tab is a single double passed by value along with the two bounds.
  /// </summary>
  public math_SingleTabOfReal(double Tab, int LowerIndex, int UpperIndex) : this(OCCwrapCSharpPINVOKE.new_math_SingleTabOfReal__SWIG_1(Tab, LowerIndex, UpperIndex), true) {
  }

  public void Init(double InitValue) {
    OCCwrapCSharpPINVOKE.math_SingleTabOfReal_Init(swigCPtr, InitValue);
  }

  /// <summary>
  /// Other goes across as its pointer, so a null Other passes a zero pointer; a native error is
  /// rethrown.
  /// </summary>
  public math_SingleTabOfReal(math_SingleTabOfReal Other) : this(OCCwrapCSharpPINVOKE.new_math_SingleTabOfReal__SWIG_2(math_SingleTabOfReal.getCPtr(Other)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Copy(ref math_SingleTabOfReal Other) {
    // Only Other's native pointer is passed. The ref modifier does not lead this method to assign
    // the caller's variable.
    OCCwrapCSharpPINVOKE.math_SingleTabOfReal_Copy(swigCPtr, math_SingleTabOfReal.getCPtr(Other));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLower(int LowerIndex) {
    OCCwrapCSharpPINVOKE.math_SingleTabOfReal_SetLower(swigCPtr, LowerIndex);
  }

  public double Value(int Index) {
    // Index is forwarded to the native read as given.
    double ret = OCCwrapCSharpPINVOKE.math_SingleTabOfReal_Value(swigCPtr, Index);
    return ret;
  }

  public void Free() {
    OCCwrapCSharpPINVOKE.math_SingleTabOfReal_Free(swigCPtr);
  }

}

}
