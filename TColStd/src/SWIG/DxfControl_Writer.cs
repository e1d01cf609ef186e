/*
 * Wraps a native DXF writer on top of XSControl_Writer and adds only construction and disposal.
 * Transfer and file writing are the inherited calls, which work on the upcast pointer held by the
 * base.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfControl_Writer : XSControl.XSControl_Writer {
  /// <summary>
  /// Native pointer in this class's own type; Dispose zeroes it before the base zeroes its upcast
  /// copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal DxfControl_Writer(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfControl_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal DxfControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DxfControl_Writer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfControl_Writer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared before the delete, so the chained
          // XSControl_Writer.Dispose only zeroes its pointer.
          OCCwrapCSharpPINVOKE.delete_DxfControl_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DxfControl_Writer() : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_0(), true) {
  }

  /// <summary>
  /// A pending native error is thrown only after the chained constructor has already stored the
  /// pointer and set ownership.
  /// </summary>
  public DxfControl_Writer(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfControl_Writer(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
