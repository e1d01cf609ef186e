/*
 * Wraps a native object created from a math_Function handle with Bound1, Bound2 and Tolerance,
 * plus an optional NbIterations and ZEPS; each overload calls its own native constructor. Results
 * come back through IsDone, Root, Value and NbIterations, each a direct native call on the stored
 * handle. Ownership and cleanup follow the same owned-handle pattern as the other wrappers here.
 */
namespace math {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class math_BracketedRoot : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected Object swigParent;

  internal math_BracketedRoot(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_BracketedRoot(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
     }
  }

  internal static HandleRef getCPtr(math_BracketedRoot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_BracketedRoot() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the check, the delete and the reset one step, so concurrent Dispose calls
    // delete the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_BracketedRoot(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, so once the wrapper has been disposed explicitly its finalizer does
      // not call Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only F's native handle is passed on; the managed F reference is not reassigned by this
  /// constructor.
  /// </summary>
  public math_BracketedRoot(ref math_Function F, double Bound1, double Bound2, double Tolerance, int NbIterations, double ZEPS) : this(OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_0(math_Function.getCPtr(F), Bound1, Bound2, Tolerance, NbIterations, ZEPS), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketedRoot(ref math_Function F, double Bound1, double Bound2, double Tolerance, int NbIterations) : this(OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_1(math_Function.getCPtr(F), Bound1, Bound2, Tolerance, NbIterations), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_BracketedRoot(ref math_Function F, double Bound1, double Bound2, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_math_BracketedRoot__SWIG_2(math_Function.getCPtr(F), Bound1, Bound2, Tolerance), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_BracketedRoot_IsDone(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Root and Value read numbers kept by the native object; they return whatever it holds, without
  /// first checking IsDone.
  /// </summary>
  public double Root() {
    double ret = OCCwrapCSharpPINVOKE.math_BracketedRoot_Root(swigCPtr);
    return ret;
  }

  public double Value() {
    double ret = OCCwrapCSharpPINVOKE.math_BracketedRoot_Value(swigCPtr);
    return ret;
  }

  public int NbIterations() {
    int ret = OCCwrapCSharpPINVOKE.math_BracketedRoot_NbIterations(swigCPtr);
    return ret;
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_BracketedRoot_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
