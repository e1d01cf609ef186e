/*
 * Managed handle to a native writer. TransferShape puts shapes into a model, and WriteFile saves
 * that model to a file; norm and work-session setup and transfer statistics surround them. Calls
 * forward swigCPtr to OCCwrapCSharpPINVOKE, and native objects they return are wrapped in new
 * owning wrappers. Status codes are cast to IFSelect_ReturnStatus. DxfControl_Writer derives from
 * this class, passing an upcast pointer and chaining its Dispose here.
 */
namespace XSControl {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class XSControl_Writer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared by whichever Dispose in the chain deletes the native writer first.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Holds the parent of a non-owning wrapper, so the parent is not collected while this one is
  /// live.
  /// </summary>
  protected object swigParent;

  internal XSControl_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for non-owning wrappers; an owning one keeps no link.
  /// </summary>
  internal XSControl_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(XSControl_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XSControl_Writer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so a repeated call only suppresses
      // finalization again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_XSControl_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public XSControl_Writer() : this(OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_0(), true) {
  }

  public XSControl_Writer(string norm) : this(OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_1(norm), true) {
  }

  /// <summary>
  /// Work-session constructors rethrow queued native errors; the parameterless and norm
  /// constructors do not check.
  /// </summary>
  public XSControl_Writer(XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_2(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_Writer(XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_XSControl_Writer__SWIG_3(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetNorm(string norm) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Writer_SetNorm(swigCPtr, norm);
    return ret;
  }

  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.XSControl_Writer_SetWS__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_WorkSession WS() {
    // Each call creates a new owning wrapper around the native work session pointer.
    XSControl_WorkSession ret = new XSControl_WorkSession(OCCwrapCSharpPINVOKE.XSControl_Writer_WS(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// newone is passed through unchanged; the parameterless overload leaves its value to the native
  /// side.
  /// </summary>
  public Interface.Interface_InterfaceModel Model(bool newone) {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_0(swigCPtr, newone), true);
    return ret;
  }

  public Interface.Interface_InterfaceModel Model() {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_Writer_Model__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null shape becomes a zero pointer through getCPtr, and a queued native error is rethrown
  /// before any status is returned.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus TransferShape(TopoDS.TopoDS_Shape sh, int mode) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh), mode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IFSelect.IFSelect_ReturnStatus TransferShape(TopoDS.TopoDS_Shape sh) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.XSControl_Writer_TransferShape__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(sh));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending native error is checked after writing; the status cast from the native integer is
  /// returned as it is.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus WriteFile(string filename) {
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.XSControl_Writer_WriteFile(swigCPtr, filename);
    return ret;
  }

  /// <summary>
  /// what and mode are plain integers passed straight through; the one-argument overload leaves
  /// mode to the native side.
  /// </summary>
  public void PrintStatsTransfer(int what, int mode) {
    OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
  }

  public void PrintStatsTransfer(int what) {
    OCCwrapCSharpPINVOKE.XSControl_Writer_PrintStatsTransfer__SWIG_1(swigCPtr, what);
  }

}

}
