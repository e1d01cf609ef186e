/*
 * Wraps an opaque native pointer: it never owns or frees the pointer, ignores the futureUse flag,
 * and maps null to a zero pointer in getCPtr.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_HLRBRep_Data {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_HLRBRep_Data(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Handle_HLRBRep_Data() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_HLRBRep_Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
