/*
 * Holds an opaque native pointer that other wrappers pass around without using its contents. It
 * has no disposal, never frees anything, and ignores the futureUse argument.
 */
using System;
using System.Runtime.InteropServices;

namespace SWIG {
public class SWIGTYPE_p_Handle_HLRTopoBRep_OutLiner {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_HLRTopoBRep_OutLiner(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets derived classes start with a zero handle instead of a real pointer.
  /// </summary>
  protected SWIGTYPE_p_Handle_HLRTopoBRep_OutLiner() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_HLRTopoBRep_OutLiner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
