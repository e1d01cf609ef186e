/*
 * Wraps a native process object for managed code, using the same ownership and disposal scheme as
 * OSD_Path. It forwards calls that start a command, read user, process and date details, and get
 * or set the current directory as an OSD_Path. Values that come back as wrapper objects are
 * created as owners, so each must be disposed on its own. Error state is reached through the same
 * four handle-only calls as OSD_Printer.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace OSD {
public class OSD_Process : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal OSD_Process(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_Process(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if (!cMemoryOwn) {
		swigParent = Parent;
	}
  }

  internal static HandleRef getCPtr(OSD_Process obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Process() {
	Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Process(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The parameterless constructor takes no input and makes no exception check; the wrapper owns
  /// the new native object.
  /// </summary>
  public OSD_Process() : this(OCCwrapCSharpPINVOKE.new_OSD_Process(), true) {
  }

  /// <summary>
  /// ShowWindow is passed straight through as a bool; the one-argument overload calls a different
  /// native entry that has no such flag.
  /// </summary>
  public void Spawn(TCollection.TCollection_AsciiString cmd, bool ShowWindow) {
    OCCwrapCSharpPINVOKE.OSD_Process_Spawn__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(cmd), ShowWindow);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Spawn(TCollection.TCollection_AsciiString cmd) {
    OCCwrapCSharpPINVOKE.OSD_Process_Spawn__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(cmd));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with OSD_Path.Values, the result is written through the existing string's native handle,
  /// and the caller's reference is never replaced.
  /// </summary>
  public void TerminalType(ref TCollection.TCollection_AsciiString Name) {
    OCCwrapCSharpPINVOKE.OSD_Process_TerminalType(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Name));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Quantity_Date owns its native pointer and is deleted when that wrapper is
  /// disposed or finalized.
  /// </summary>
  public Quantity.Quantity_Date SystemDate() {
    Quantity.Quantity_Date ret = new Quantity.Quantity_Date(OCCwrapCSharpPINVOKE.OSD_Process_SystemDate(swigCPtr), true);
    return ret;
  }

  public int UserId() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Process_UserId(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_AsciiString UserName() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Process_UserName(swigCPtr), true);
    return ret;
  }

  public bool IsSuperUser() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Process_IsSuperUser(swigCPtr);
    return ret;
  }

  public int ProcessId() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Process_ProcessId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned OSD_Path is an owning wrapper, separate from this process object, so disposing
  /// either one does not release the other's native pointer.
  /// </summary>
  public OSD_Path CurrentDirectory() {
    OSD_Path ret = new OSD_Path(OCCwrapCSharpPINVOKE.OSD_Process_CurrentDirectory(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// OSD_Path.getCPtr turns a null path into a zero handle. The caller keeps ownership of the path
  /// passed in.
  /// </summary>
  public void SetCurrentDirectory(OSD_Path where) {
    OCCwrapCSharpPINVOKE.OSD_Process_SetCurrentDirectory(swigCPtr, OSD_Path.getCPtr(where));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Failed() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Process_Failed(swigCPtr);
    return ret;
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_Process_Reset(swigCPtr);
  }

  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_Process_Perror(swigCPtr);
  }

  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Process_Error(swigCPtr);
    return ret;
  }

  public OSD_Process MakeCopy() {
    OSD_Process ret = new OSD_Process(OCCwrapCSharpPINVOKE.OSD_Process_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// As in OSD_Path.CRef, AsReference shares the wrapper while AsCopy returns a separately owned
  /// one from MakeCopy; AsCopy throws when Ptr is null.
  /// </summary>
  public struct CRef {
    public OSD_Process Ptr;
    public CRef(OSD_Process ptr) {
      this.Ptr = ptr;
    }
    public OSD_Process AsReference() {
      return this.Ptr;
    }
    public OSD_Process AsCopy() {
      return this.Ptr.MakeCopy();
    }
  }
}
}
