/*
 * Opaque carrier for a native pointer, lacking Dispose or a finalizer, so it frees nothing.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_BRepAlgo_AsDes {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this object reachable during platform calls.
  /// </summary>
  internal SWIGTYPE_p_Handle_BRepAlgo_AsDes(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Handle_BRepAlgo_AsDes() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_BRepAlgo_AsDes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
