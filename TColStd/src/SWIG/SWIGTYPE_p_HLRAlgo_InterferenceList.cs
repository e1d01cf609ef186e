/*
 * Typed wrapper around a native pointer; it has no methods of its own and never frees the target.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HLRAlgo_InterferenceList {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HLRAlgo_InterferenceList(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HLRAlgo_InterferenceList() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_HLRAlgo_InterferenceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
