/*
 * Wraps the derived native function while the base keeps an upcast pointer to the same object.
 * Dispose deletes through the derived pointer and then lets the base clear its handle.
 */
namespace math {

using System;
using System.Runtime.InteropServices;

public class math_FunctionWithDerivative : math_Function {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this class keeps the original in its own private swigCPtr,
  /// which hides the base field of that name.
  /// </summary>
  internal math_FunctionWithDerivative(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal math_FunctionWithDerivative(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.math_FunctionWithDerivative_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(math_FunctionWithDerivative obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionWithDerivative() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_math_FunctionWithDerivative(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is already false here, so base.Dispose only zeroes its handle and does not
      // delete the native object a second time.
      base.Dispose();
    }
  }

}

}
