/*
 * Wraps a native state counter. Its only operation, Increment, forwards to native code and returns
 * the result wrapped as an opaque size pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenGl {
  using SWIGTYPE_p_Standard_Size = SWIG.SWIGTYPE_p_Standard_Size;
  
public class OpenGl_StateCounter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// This class has no parent-keeping constructor, so a borrowing wrapper does not keep its owner
  /// reachable.
  /// </summary>
  internal OpenGl_StateCounter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OpenGl_StateCounter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OpenGl_StateCounter() {
    Dispose();
  }

  /// <summary>
  /// Deletes the counter only when it is owned, then zeroes the handle so later Dispose or
  /// finalizer calls do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OpenGl_StateCounter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OpenGl_StateCounter() : this(SWIG.OCCwrapCSharpPINVOKE.new_OpenGl_StateCounter(), true) {
  }

  public SWIGTYPE_p_Standard_Size Increment() {
    SWIGTYPE_p_Standard_Size ret = new SWIGTYPE_p_Standard_Size(SWIG.OCCwrapCSharpPINVOKE.OpenGl_StateCounter_Increment(swigCPtr), true);
    return ret;
  }

}

}
