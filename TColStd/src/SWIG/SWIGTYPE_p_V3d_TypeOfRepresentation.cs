/*
 * Opaque native-address token; the handle it stores also keeps this wrapper reachable for the
 * duration of any native call that receives it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_V3d_TypeOfRepresentation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_V3d_TypeOfRepresentation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_V3d_TypeOfRepresentation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_V3d_TypeOfRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
