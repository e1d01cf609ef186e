/*
 * Opaque typed wrapper for a native pointer; lacking Dispose and a finalizer, it never releases
 * it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Graphic3d_GraduatedTrihedron {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_GraduatedTrihedron(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_GraduatedTrihedron() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Maps null to a zero pointer with no owner.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_Graphic3d_GraduatedTrihedron obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
