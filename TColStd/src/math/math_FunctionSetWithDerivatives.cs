/*
 * Extends the function-set wrapper with derivative evaluation: Derivatives fills a matrix D at X,
 * and Values fills both F and D in a single native call. The object holds two native pointers, its
 * own in swigCPtr and an upcast one held by the base, and each override uses its own pointer so
 * that calls reach this class's native entry points. Disposal runs here first and then in the
 * base, and the shared ownership flag makes sure the native object is deleted once.
 */
namespace math {
using SWIG;
public class math_FunctionSetWithDerivatives : math_FunctionSet {
  /// <summary>
  /// This field is separate from the base class's private field of the same name; it holds the
  /// derived pointer, while the base holds the upcast one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, and this class keeps the original cPtr,
  /// so each class uses the pointer of its own type.
  /// </summary>
  internal math_FunctionSetWithDerivatives(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_FunctionSetWithDerivatives(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionSetWithDerivatives obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionSetWithDerivatives() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // With ownership, the native object is deleted through the derived entry point and the
        // shared flag is cleared; base.Dispose then finds the flag false, skips a second delete
        // and only zeroes the base handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_FunctionSetWithDerivatives(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Uses the derived pointer, so the call goes to the derived native entry point.
  /// </summary>
  public override int NbVariables() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_NbVariables(swigCPtr);
    return ret;
  }

  public override int NbEquations() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_NbEquations(swigCPtr);
    return ret;
  }

  public override bool Value(math_Vector X, ref math_Vector F) {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Value(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// D is never reassigned; only its native handle is passed, so the caller supplies an existing
  /// matrix and reads D after the call.
  /// </summary>
  public virtual bool Derivatives(math_Vector X, ref math_Matrix D) {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Derivatives(swigCPtr, math_Vector.getCPtr(X), math_Matrix.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills F and D in one native call; neither argument is reassigned here, and any queued
  /// exception is rethrown before the result is returned.
  /// </summary>
  public virtual bool Values(math_Vector X, ref math_Vector F, ref math_Matrix D) {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionSetWithDerivatives_Values(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F), math_Matrix.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
