/*
 * Carries a native pointer as a distinct C# type, with no dispose path.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Graphic3d_CStructure {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this wrapper from collection until a platform call using it ends.
  /// </summary>
  internal SWIGTYPE_p_Graphic3d_CStructure(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Graphic3d_CStructure() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Graphic3d_CStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
