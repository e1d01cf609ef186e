/*
 * Wraps a native address so managed code can hold it and pass it on without any access to the
 * memory it names.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_V3d_ViewerPointer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_V3d_ViewerPointer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_V3d_ViewerPointer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_V3d_ViewerPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
