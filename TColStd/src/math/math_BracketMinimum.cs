/*
 * Wraps a native object created from a math_Function handle and the doubles A and B, with optional
 * FA and FB, and reads its results through P/Invoke calls on OCCwrapCSharpPINVOKE. Public
 * constructors always own the native object, so Dispose or the finalizer deletes it. Values and
 * FunctionValues hand back three doubles each through ref parameters instead of a return value.
 */
namespace math {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class math_BracketMinimum : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the delete so a repeated
  /// Dispose never frees it twice.
  /// </summary>
  protected bool swigCMemOwn;
  protected Object swigParent;

  internal math_BracketMinimum(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BracketMinimum(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // A non-owning wrapper holds Parent so the object that owns the native memory stays reachable
    // while this wrapper uses it.
    if (!cMemoryOwn) {
      swigParent = Parent;
     }
  }

  internal static HandleRef getCPtr(math_BracketMinimum obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BracketMinimum() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_BracketMinimum(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer rather than
        // a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public math_BracketMinimum(ref math_Function F, double A, double B) : this(OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_0(math_Function.getCPtr(F), A, B), true) {
    // Native errors raised inside the call are stored as pending and rethrown here as managed
    // exceptions.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketMinimum(ref math_Function F, double A, double B, double FA) : this(OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_1(math_Function.getCPtr(F), A, B, FA), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketMinimum(ref math_Function F, double A, double B, double FA, double FB) : this(OCCwrapCSharpPINVOKE.new_math_BracketMinimum__SWIG_2(math_Function.getCPtr(F), A, B, FA, FB), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_BracketMinimum_IsDone(swigCPtr);
    return ret;
  }

  public void Values(ref double A, ref double B, ref double C) {
    OCCwrapCSharpPINVOKE.math_BracketMinimum_Values(swigCPtr, ref A, ref B, ref C);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FunctionValues(ref double FA, ref double FB, ref double FC) {
    OCCwrapCSharpPINVOKE.math_BracketMinimum_FunctionValues(swigCPtr, ref FA, ref FB, ref FC);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_BracketMinimum_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
