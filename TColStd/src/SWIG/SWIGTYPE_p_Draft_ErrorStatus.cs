/*
 * Carries an opaque native pointer of this type for passing between native calls; it never deletes
 * it. For a null wrapper getCPtr yields a zero handle.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Draft_ErrorStatus {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Draft_ErrorStatus(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Draft_ErrorStatus() {
    // With no pointer given, the handle is zero, so native calls receive a null pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Draft_ErrorStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
