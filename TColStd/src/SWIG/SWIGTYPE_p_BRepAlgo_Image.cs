/*
 * Holds an opaque native pointer of this type without owning or releasing it. getCPtr hands that
 * pointer to native calls and gives a zero handle for null.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_BRepAlgo_Image {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_BRepAlgo_Image(IntPtr cPtr, bool futureUse) {
    // futureUse is ignored, and the HandleRef keeps this wrapper alive while a native call uses
    // the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_BRepAlgo_Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_BRepAlgo_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
