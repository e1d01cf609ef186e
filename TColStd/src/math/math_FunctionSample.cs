/*
 * Wraps a native object built from bounds A and B and a count N. The wrapper forwards each query
 * to it: Bounds returns the two ends through its ref arguments, NbPoints returns the point count,
 * and GetParameter returns the parameter at a given index.
 */
namespace math {
using SWIG;
public class math_FunctionSample : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper and reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; cleared before the native delete so a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal math_FunctionSample(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal math_FunctionSample(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(math_FunctionSample obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~math_FunctionSample() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero-handle check makes every call after the first free nothing.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_math_FunctionSample(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the native object, which Dispose deletes.
  /// </summary>
  public math_FunctionSample(double A, double B, int N) : this(OCCwrapCSharpPINVOKE.new_math_FunctionSample(A, B, N), true) {
  }

  /// <summary>
  /// A and B are passed by reference to native code, which is how both bounds come back to the
  /// caller; their incoming values are not read by this method.
  /// </summary>
  public virtual void Bounds(ref double A, ref double B) {
    OCCwrapCSharpPINVOKE.math_FunctionSample_Bounds(swigCPtr, ref A, ref B);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.math_FunctionSample_NbPoints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Index is forwarded without a check; NbPoints gives the number of parameters available.
  /// </summary>
  public virtual double GetParameter(int Index) {
    double ret = OCCwrapCSharpPINVOKE.math_FunctionSample_GetParameter(swigCPtr, Index);
    return ret;
  }
}

}
