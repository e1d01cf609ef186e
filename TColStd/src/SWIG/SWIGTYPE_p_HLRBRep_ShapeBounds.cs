/*
 * Holds an untyped native pointer so it can be passed between other native calls, with no
 * ownership and no release.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HLRBRep_ShapeBounds {
  private HandleRef swigCPtr;

  /// <summary>
  /// The futureUse argument is ignored, and there is no finalizer or Dispose, so this wrapper never
  /// frees the native memory.
  /// </summary>
  internal SWIGTYPE_p_HLRBRep_ShapeBounds(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HLRBRep_ShapeBounds() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HLRBRep_ShapeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
