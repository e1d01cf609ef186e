/*
 * Holds a native pointer opaquely; no members act on it, and nothing frees it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Graphic3d_BufferType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_BufferType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Protected: lets subclasses start from a zero handle.
  /// </summary>
  protected SWIGTYPE_p_Graphic3d_BufferType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Graphic3d_BufferType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
