/*
 * Opaque wrapper for a native address, without cleanup or accessors; it only stores the handle.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Graphic3d_Vec3 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_Vec3(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses inherit a zero handle from this protected constructor.
  /// </summary>
  protected SWIGTYPE_p_Graphic3d_Vec3() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Graphic3d_Vec3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
