/*
 * Typed opaque holder of a native address, without Dispose or finalizer, so nothing here releases
 * it.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Protected constructor leaving the handle at zero for subclasses.
  /// </summary>
  protected SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_TopOpeBRepBuild_HBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
