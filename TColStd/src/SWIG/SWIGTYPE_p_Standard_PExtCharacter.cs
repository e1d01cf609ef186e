/*
 * Keeps an opaque native pointer of this type so it can be handed from one native call to another.
 * Nothing here frees it, and getCPtr maps null to a zero handle.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Standard_PExtCharacter {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Standard_PExtCharacter(IntPtr cPtr, bool futureUse) {
    // futureUse is not read, and the pointer is stored as given.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Standard_PExtCharacter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Standard_PExtCharacter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
