/*
 * Opaque token for one native address, stored at construction and returned by getCPtr; no member
 * here reads, copies or frees the memory behind the address.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PrsMgr_PresentableObjectPointer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_PrsMgr_PresentableObjectPointer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_PrsMgr_PresentableObjectPointer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_PrsMgr_PresentableObjectPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
