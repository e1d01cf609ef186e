/*
 * Wraps a native DXF reader that fills a document. It adds three things to the inherited reader
 * calls: Transfer into a document, Perform, which reads a file and transfers it in one step, and
 * switches for colour and name modes. Each instance keeps its own native pointer, while the
 * DxfControl_Reader and XSControl_Reader bases receive the upcast form of the same pointer.
 * Because of this, inherited methods and the methods here reach one native object. Disposal runs
 * from this class down to XSControl_Reader.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DXFCAFControl_Reader : DxfControl_Reader {
  /// <summary>
  /// Pointer typed for this class; the two base classes each hold their own upcast copy, and every
  /// Dispose in the chain zeroes its own copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal DXFCAFControl_Reader(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal DXFCAFControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DXFCAFControl_Reader obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DXFCAFControl_Reader() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base's flag, and clearing it before the delete makes the chained base
        // Dispose calls only zero their pointers. The native reader is therefore deleted once, and
        // a repeated Dispose finds a zero handle and skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DXFCAFControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Public constructors pass true, so this wrapper owns the new native reader and deletes it on
  /// disposal.
  /// </summary>
  public DXFCAFControl_Reader() : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_0(), true) {
  }

  public DXFCAFControl_Reader(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    // A native error raised during construction is queued and rethrown here as a managed
    // exception; methods below without this check never surface such errors.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DXFCAFControl_Reader(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DXFCAFControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Transfer(TDocStd.TDocStd_Document doc) {
    // The document goes through Standard_Transient.getCPtr, so a null doc reaches native code as a
    // null pointer.
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Transfer(swigCPtr, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Perform(TCollection.TCollection_AsciiString filename, TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Perform__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(filename), Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native operation as the other Perform overload, but the file name is marshalled from a
  /// managed string instead of a wrapped native string.
  /// </summary>
  public bool Perform(string filename, TDocStd.TDocStd_Document doc) {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_Perform__SWIG_1(swigCPtr, filename, Standard.Standard_Transient.getCPtr(doc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode lives on the native reader; GetColorMode reads it back from there, not from any
  /// managed field.
  /// </summary>
  public void SetColorMode(bool colormode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SetColorMode(swigCPtr, colormode);
  }

  public bool GetColorMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_GetColorMode(swigCPtr);
    return ret;
  }

  public void SetNameMode(bool namemode) {
    OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_SetNameMode(swigCPtr, namemode);
  }

  public bool GetNameMode() {
    bool ret = OCCwrapCSharpPINVOKE.DXFCAFControl_Reader_GetNameMode(swigCPtr);
    return ret;
  }

}

}
