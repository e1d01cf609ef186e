/*
 * Wraps a native address as an opaque value that managed code can only hold and pass back to
 * native calls through getCPtr.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Standard_ExtString {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Standard_ExtString(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Standard_ExtString() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Standard_ExtString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
