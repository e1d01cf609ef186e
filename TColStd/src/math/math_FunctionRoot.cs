/*
 * Wraps a native object built from a function with derivative F, a starting guess, a tolerance
 * and, depending on the constructor, bounds A and B and an iteration count. The wrapper owns that
 * native object. IsDone, Root, Derivative, Value and NbIterations read their results straight from
 * it. Dispose, called directly or by the finalizer, deletes the native object once and zeroes the
 * handle, so any query made after that passes a zero handle to native code.
 */
namespace math {
using SWIG;
public class math_FunctionRoot : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable while a native call
  /// is using it; Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// repeated call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers; the reference keeps Parent reachable for as long as this
  /// wrapper exists.
  /// </summary>
  protected object swigParent;

  internal math_FunctionRoot(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_FunctionRoot(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionRoot obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionRoot() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent calls, including the finalizer's, run one at a time; after the
    // first call the zero-handle check skips all work except suppressing finalization.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_FunctionRoot(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// F is passed by ref, but only its native handle is read and F is never reassigned; passing true
  /// makes this wrapper the owner of the new native object.
  /// </summary>
  public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, int NbIterations) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_0(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, NbIterations), true) {
    // Any managed exception queued during the native constructor call is rethrown here, so a
    // failed construction reaches the caller as an exception.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_1(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, double A, double B, int NbIterations) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_2(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, A, B, NbIterations), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoot(ref math_FunctionWithDerivative F, double Guess, double Tolerance, double A, double B) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoot__SWIG_3(math_FunctionWithDerivative.getCPtr(F), Guess, Tolerance, A, B), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionRoot_IsDone(swigCPtr);
    return ret;
  }

  public double Root() {
    double ret = OCCwrapCSharpPINVOKE.math_FunctionRoot_Root(swigCPtr);
    return ret;
  }

  public double Derivative() {
    double ret = OCCwrapCSharpPINVOKE.math_FunctionRoot_Derivative(swigCPtr);
    return ret;
  }

  public double Value() {
    double ret = OCCwrapCSharpPINVOKE.math_FunctionRoot_Value(swigCPtr);
    return ret;
  }

  public int NbIterations() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionRoot_NbIterations(swigCPtr);
    return ret;
  }

  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_FunctionRoot_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
