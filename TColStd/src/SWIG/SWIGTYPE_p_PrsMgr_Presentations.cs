/*
 * Opaque wrapper for a native address, with no members beyond the stored handle and the lookup
 * that returns it for native calls.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PrsMgr_Presentations {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PrsMgr_Presentations(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PrsMgr_Presentations() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PrsMgr_Presentations obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
