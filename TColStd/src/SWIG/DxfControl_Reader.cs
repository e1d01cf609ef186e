/*
 * Wraps a native DXF reader on top of XSControl_Reader. It routes file reading, root transfer and
 * root counting to DXF-specific native entry points and inherits everything else. Construction
 * hands the upcast pointer to the base and keeps the original one here. Dispose deletes the native
 * object through this class's entry and then lets the base zero its own handle.
 */
namespace SWIG {

using System;
using System.Runtime.InteropServices;

public class DxfControl_Reader : XSControl.XSControl_Reader {
  /// <summary>
  /// Pointer typed for this class; the base's private copy is the upcast form of the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  internal DxfControl_Reader(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.DxfControl_Reader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal DxfControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.DxfControl_Reader_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DxfControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DxfControl_Reader() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the base's ownership flag first keeps XSControl_Reader.Dispose from deleting
        // the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_DxfControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner that deletes the native reader.
  /// </summary>
  public DxfControl_Reader() : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_0(), true) {
  }

  public DxfControl_Reader(XSControl.XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_1(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DxfControl_Reader(XSControl.XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_DxfControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  // ReadFile and TransferRoots are not virtual in XSControl_Reader: own entries reach the reader's versions.
  public new IFSelect.IFSelect_ReturnStatus ReadFile(string filename) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.DxfControl_Reader_ReadFile(swigCPtr, filename);
    return ret;
  }

  public new int TransferRoots() {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_TransferRoots(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike ReadFile and TransferRoots, this overrides a virtual member, so a caller holding an
  /// XSControl_Reader reference still reaches the DXF count.
  /// </summary>
  public override int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_NbRootsForTransfer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// force is passed straight to native code, and the returned integer is handed back unchanged.
  /// </summary>
  public int ComputeRoots(bool force) {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_ComputeRoots__SWIG_0(swigCPtr, force);
    return ret;
  }

  /// <summary>
  /// Omits force, leaving its value to the native overload.
  /// </summary>
  public int ComputeRoots() {
    int ret = OCCwrapCSharpPINVOKE.DxfControl_Reader_ComputeRoots__SWIG_1(swigCPtr);
    return ret;
  }

}

}
