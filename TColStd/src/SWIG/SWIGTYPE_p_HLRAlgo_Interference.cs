/*
 * Opaque pointer holder with no cleanup path, used as a typed handle.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HLRAlgo_Interference {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HLRAlgo_Interference(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HLRAlgo_Interference() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle with no owner when given null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_HLRAlgo_Interference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
