/*
 * Typed opaque pointer wrapper; no method reads the target and no code here deletes it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
