/*
 * Wraps a native chronometer behind a handle and forwards the timing calls (start, stop, reset and
 * show) and the static CPU-time queries to native entry points. Each instance either owns its
 * native object or borrows it. An owned object is deleted on Dispose or finalization, and a
 * borrowing instance holds a parent reference instead. Calls that can raise a native error check
 * the pending-exception slot afterwards and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace OSD {
  using SWIGTYPE_p_Standard_OStream = SWIG.SWIGTYPE_p_Standard_OStream;
  
public class OSD_Chronometer : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef keeps this wrapper reachable while a native call that uses
  /// it runs, and the field becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal OSD_Chronometer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A borrowing wrapper stores Parent so that the object owning the native memory stays reachable
  /// as long as this wrapper does. An owning wrapper has no need for it.
  /// </summary>
  internal OSD_Chronometer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native entry point receives a null pointer instead
  /// of this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(OSD_Chronometer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Chronometer() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when it is owned, and clears the ownership flag before the
  /// delete. It then zeroes the handle, so any later call from user code or the finalizer does
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Chronometer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OSD_Chronometer(bool ThisThreadOnly) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Chronometer__SWIG_0(ThisThreadOnly), true) {
  }

  public OSD_Chronometer() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Chronometer__SWIG_1(), true) {
  }

  public virtual void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Reset(swigCPtr);
  }

  public virtual void Stop() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Stop(swigCPtr);
  }

  public virtual void Start() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Start(swigCPtr);
  }

  public virtual void Show() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_0(swigCPtr);
  }

  public virtual void Show(SWIGTYPE_p_Standard_OStream os) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_1(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(os));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The doubles are passed by reference so the native call can write values back into the caller's
  /// variables. A pending native exception is rethrown after the call.
  /// </summary>
  public void Show(ref double theUserSeconds) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_2(swigCPtr, ref theUserSeconds);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Show(ref double theUserSeconds, ref double theSystemSeconds) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_Show__SWIG_3(swigCPtr, ref theUserSeconds, ref theSystemSeconds);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetProcessCPU(ref double UserSeconds, ref double SystemSeconds) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_GetProcessCPU(ref UserSeconds, ref SystemSeconds);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetThreadCPU(ref double UserSeconds, ref double SystemSeconds) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_GetThreadCPU(ref UserSeconds, ref SystemSeconds);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is marked as owning the pointer that the native MakeCopy returns, so
  /// disposing that wrapper deletes it.
  /// </summary>
  public OSD_Chronometer MakeCopy() {
    OSD_Chronometer ret = new OSD_Chronometer(SWIG.OCCwrapCSharpPINVOKE.OSD_Chronometer_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference hands back the same wrapper. AsCopy goes through MakeCopy and yields a new owning
  /// wrapper.
  /// </summary>
  public struct CRef {
    public OSD_Chronometer Ptr;
    public CRef(OSD_Chronometer ptr) {this.Ptr = ptr;}
    public OSD_Chronometer AsReference() {return this.Ptr;}
    public OSD_Chronometer AsCopy() {return this.Ptr.MakeCopy();}
  }
}
}
