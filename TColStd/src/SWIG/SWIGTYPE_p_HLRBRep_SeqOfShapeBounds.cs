/*
 * Opaque holder for a native pointer with no operations of its own; it only lets the pointer be
 * handed back to native calls. getCPtr maps a null wrapper to a zero handle.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HLRBRep_SeqOfShapeBounds {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HLRBRep_SeqOfShapeBounds(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HLRBRep_SeqOfShapeBounds() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HLRBRep_SeqOfShapeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
