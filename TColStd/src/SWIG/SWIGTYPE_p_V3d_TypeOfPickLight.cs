/*
 * Opaque handle that stores a native address at construction and exposes it only to internal code
 * through getCPtr.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_V3d_TypeOfPickLight {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_V3d_TypeOfPickLight(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_V3d_TypeOfPickLight() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_V3d_TypeOfPickLight obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
