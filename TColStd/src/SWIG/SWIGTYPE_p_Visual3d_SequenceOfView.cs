/*
 * Opaque carrier for a native address, returned unchanged by getCPtr; a null reference maps to a
 * zero HandleRef.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Visual3d_SequenceOfView {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Visual3d_SequenceOfView(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Visual3d_SequenceOfView() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Visual3d_SequenceOfView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
