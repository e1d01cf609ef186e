/*
 * Opaque holder for a native pointer with no Dispose, finalizer or accessors.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_Graphic3d_IndexBuffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_Graphic3d_IndexBuffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Handle_Graphic3d_IndexBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero, ownerless handle, avoiding a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_Graphic3d_IndexBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
