/*
 * Opaque token around one native address, stored once by the internal constructor and handed back
 * to native calls by getCPtr, with a null wrapper becoming zero.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_f_p_q_const__CALL_DEF_USERDRAW__p_OpenGl_Element obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
