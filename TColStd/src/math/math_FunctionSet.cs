/*
 * Wraps a native system of functions. It reports the number of variables and equations, evaluates
 * the system at X into F, and returns a state number. Instances are created only through the
 * internal constructors from an existing native pointer. The virtual methods let a subclass that
 * holds a more specific native pointer send each call to its own native entry points.
 */
namespace math {
using SWIG;
public class math_FunctionSet : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so the subclass shares it; when the subclass's Dispose clears it, this class's
  /// Dispose skips its own native delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept only for non-owning wrappers, so the parent object stays reachable.
  /// </summary>
  protected object swigParent;

  internal math_FunctionSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_FunctionSet(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionSet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionSet() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes the native object only when owned, then zeroes the handle so later calls do
      // nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_FunctionSet(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public virtual int NbVariables() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSet_NbVariables(swigCPtr);
    return ret;
  }

  public virtual int NbEquations() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSet_NbEquations(swigCPtr);
    return ret;
  }

  /// <summary>
  /// X and F go to native code as handles; F is never reassigned here, so the caller passes an
  /// existing vector and reads F after the call; the bool result comes from native code.
  /// </summary>
  public virtual bool Value(math_Vector X, ref math_Vector F) {
    bool ret = OCCwrapCSharpPINVOKE.math_FunctionSet_Value(swigCPtr, math_Vector.getCPtr(X), math_Vector.getCPtr(F));
    // Rethrows any managed exception queued during the native evaluation.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int GetStateNumber() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSet_GetStateNumber(swigCPtr);
    return ret;
  }

}

}
