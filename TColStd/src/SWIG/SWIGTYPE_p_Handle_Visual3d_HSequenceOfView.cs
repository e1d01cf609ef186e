/*
 * Opaque carrier for a native address: the internal constructor stores it, getCPtr hands it back
 * to native calls, and a null wrapper is passed as a zero pointer.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_Visual3d_HSequenceOfView {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_Visual3d_HSequenceOfView(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Handle_Visual3d_HSequenceOfView() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_Visual3d_HSequenceOfView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
