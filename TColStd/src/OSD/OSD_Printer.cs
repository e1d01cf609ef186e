/*
 * Wraps a native printer object for managed code, using the same ownership and disposal scheme as
 * OSD_Path. A name is given at construction and can be changed or read back into a caller's
 * string. Error state is reached through four handle-only calls.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace OSD {
public class OSD_Printer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  internal OSD_Printer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_Printer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if (!cMemoryOwn) {
		swigParent = Parent;
	}
  }

  /// <summary>
  /// A null printer becomes a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(OSD_Printer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Printer() {
	Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Printer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is the only public constructor, so a name is always supplied; the wrapper owns the native
  /// object it creates.
  /// </summary>
  public OSD_Printer(TCollection.TCollection_AsciiString Name) : this(OCCwrapCSharpPINVOKE.new_OSD_Printer(TCollection.TCollection_AsciiString.getCPtr(Name)), true) {
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection.TCollection_AsciiString Name) {
    OCCwrapCSharpPINVOKE.OSD_Printer_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Name));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's string is never reassigned; the name is written through its native handle, so the
  /// argument must already refer to a string object.
  /// </summary>
  public void Name(ref TCollection.TCollection_AsciiString Name) {
    OCCwrapCSharpPINVOKE.OSD_Printer_Name(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Name));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Failed, Reset, Perror and Error pass only the handle and do not run the pending-exception
  /// check.
  /// </summary>
  public bool Failed() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Printer_Failed(swigCPtr);
    return ret;
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_Printer_Reset(swigCPtr);
  }

  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_Printer_Perror(swigCPtr);
  }

  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Printer_Error(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The copy owns its own pointer and is disposed independently of this printer.
  /// </summary>
  public OSD_Printer MakeCopy() {
    OSD_Printer ret = new OSD_Printer(OCCwrapCSharpPINVOKE.OSD_Printer_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public OSD_Printer Ptr;
    public CRef(OSD_Printer ptr) {
      this.Ptr = ptr;
    }
    public OSD_Printer AsReference() {
      return this.Ptr;
    }
    public OSD_Printer AsCopy() {
      return this.Ptr.MakeCopy();
    }
  }
}
}
