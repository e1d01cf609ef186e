/*
 * Opaque native-pointer wrapper with no Dispose or finalizer, so it frees nothing it holds.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Aspect_CLayer2d {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Aspect_CLayer2d(IntPtr cPtr, bool futureUse) {
    // HandleRef keeps this wrapper reachable until a platform call using it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Aspect_CLayer2d() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Aspect_CLayer2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
