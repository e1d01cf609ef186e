/*
 * Wraps a native DXF document writer in a managed class, forwarding each call through the P/Invoke
 * layer with the stored native pointer. Constructors obtain a native pointer, hand an upcast copy
 * to the base class and keep the original for this class's own calls. Constructors and the
 * transfer and write methods check a pending-exception flag after the native call and rethrow it
 * as a managed exception. Dispose deletes the native object only when this wrapper owns it, then
 * chains to the base.
 */
namespace SWIG {
using System;
using System.Runtime.InteropServices;

public class DXFCAFControl_Writer : DxfControl_Writer {
  /// <summary>
  /// Native pointer typed for this class, separate from the upcast pointer held by the base; set to
  /// zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object; when false, another owner is
  /// responsible for it.
  /// </summary>
  internal DXFCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal DXFCAFControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(DXFCAFControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DXFCAFControl_Writer() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
        // delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DXFCAFControl_Writer(swigCPtr);
        }
        // The pointer is cleared even when not owned, so this wrapper stops using it after
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Cleanup has already run, so the finalizer is suppressed.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DXFCAFControl_Writer() : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_0(), true) {
  }

  public DXFCAFControl_Writer(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DXFCAFControl_Writer(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Transfer(TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Transfer(swigCPtr, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform(TDocStd.TDocStd_Document doc, TCollection.TCollection_AsciiString filename) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Perform__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(doc), TCollection.TCollection_AsciiString.getCPtr(filename));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but takes the file name as a managed string.
  /// </summary>
  public bool Perform(TDocStd.TDocStd_Document doc, string filename) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_Perform__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(doc), filename);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColorMode(bool colormode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetColorMode(swigCPtr, colormode);
  }

  public bool GetColorMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetColorMode(swigCPtr);
    return ret;
  }

  public void SetNameMode(bool namemode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetNameMode(swigCPtr, namemode);
  }

  public bool GetNameMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetNameMode(swigCPtr);
    return ret;
  }

  public void SetLayerMode(bool Layermode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_SetLayerMode(swigCPtr, Layermode);
  }

  public bool GetLayerMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Writer_GetLayerMode(swigCPtr);
    return ret;
  }

}
}
