/*
 * Wraps a native pointer as an opaque managed token that is only carried between native calls; it
 * exposes no operations and has no Dispose or finalizer, so it frees nothing.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Handle_TopOpeBRepDS_HDataStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
