/*
 * Wraps a native object built from a function with derivative F, interval ends A and B, and a
 * sample count NbSample, with the tolerances EpsX, EpsF and EpsNull and the value K as optional
 * trailing arguments. Each constructor overload passes F's native handle to its own native entry
 * point, and the wrapper owns the result. Queries are read by index: NbSolutions gives the count,
 * and Value and StateNumber take an index Nieme. Dispose or the finalizer deletes the native
 * object once.
 */
namespace math {
using SWIG;
public class math_FunctionRoots : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; a zero value marks the wrapper as disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; Dispose clears it before the native delete, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only when the wrapper does not own its memory, so the parent stays reachable.
  /// </summary>
  protected object swigParent;

  internal math_FunctionRoots(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_FunctionRoots(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle for native calls.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionRoots obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionRoots() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // With a live handle and ownership the native object is deleted; a non-owning wrapper only
      // drops its handle and leaves the memory to its parent.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_FunctionRoots(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The five overloads differ only in how many trailing arguments they pass, from all four down to
  /// none; any that are omitted are not sent to native code at all.
  /// </summary>
  public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF, double EpsNull, double K) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_0(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF, EpsNull, K), true) {
    // Rethrows any managed exception queued during the native call, so construction fails with an
    // exception instead of returning a broken wrapper.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF, double EpsNull) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_1(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF, EpsNull), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX, double EpsF) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_2(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX, EpsF), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample, double EpsX) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_3(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample, EpsX), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public math_FunctionRoots(ref math_FunctionWithDerivative F, double A, double B, int NbSample) : this(OCCwrapCSharpPINVOKE.new_math_FunctionRoots__SWIG_4(math_FunctionWithDerivative.getCPtr(F), A, B, NbSample), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionRoots_IsDone(swigCPtr);
    return ret;
  }

  public bool IsAllNull() {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionRoots_IsAllNull(swigCPtr);
    return ret;
  }

  public int NbSolutions() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionRoots_NbSolutions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nieme is forwarded without a check; NbSolutions gives the count of solutions to index over.
  /// </summary>
  public double Value(int Nieme) {
    double ret = OCCwrapCSharpPINVOKE.math_FunctionRoots_Value(swigCPtr, Nieme);
    return ret;
  }

  /// <summary>
  /// Takes the same index Nieme as Value and forwards it without a check.
  /// </summary>
  public int StateNumber(int Nieme) {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionRoots_StateNumber(swigCPtr, Nieme);
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null o into a zero handle before the native call, and any queued exception is
  /// rethrown afterwards.
  /// </summary>
  public void Dump(SWIGTYPE_p_Standard_OStream o) {
    OCCwrapCSharpPINVOKE.math_FunctionRoots_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
