/*
 * Wraps a native disk object addressed by a path. It exposes the disk's name, size, free space and
 * quota settings, along with the Failed, Reset, Perror and Error calls. An instance can be built
 * with no argument, from an OSD_Path wrapper or from a plain string. Ownership follows the same
 * handle pattern as the other wrappers: owned native objects are deleted once, and borrowed ones
 * keep their parent reachable.
 */
using System;
using System.Runtime.InteropServices;

namespace OSD {
  
public class OSD_Disk : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal OSD_Disk(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_Disk(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(OSD_Disk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Disk() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the native delete and zeroing the handle afterwards make repeated
  /// calls into no-ops, including the one from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Disk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OSD_Disk() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_0(), true) {
  }

  public OSD_Disk(OSD_Path Name) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_1(OSD_Path.getCPtr(Name)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the string straight to native code. Unlike the OSD_Path overload, it checks no pending
  /// exception after construction.
  /// </summary>
  public OSD_Disk(string PathName) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Disk__SWIG_2(PathName), true) {
  }

  /// <summary>
  /// The returned path is wrapped as owned, so the caller disposes it separately from this disk.
  /// </summary>
  public OSD_Path Name() {
    OSD_Path ret = new OSD_Path(SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Name(swigCPtr), true);
    return ret;
  }

  public void SetName(OSD_Path Name) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_SetName(swigCPtr, OSD_Path.getCPtr(Name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int DiskSize() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_DiskSize(swigCPtr);
    return ret;
  }

  public int DiskFree() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_DiskFree(swigCPtr);
    return ret;
  }

  public int DiskQuota() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_DiskQuota(swigCPtr);
    return ret;
  }

  public void SetDiskQuota(int QuotaSize) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_SetDiskQuota(swigCPtr, QuotaSize);
  }

  public void SetQuotaOn() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_SetQuotaOn(swigCPtr);
  }

  public void SetQuotaOff() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_SetQuotaOff(swigCPtr);
  }

  /// <summary>
  /// Failed, Reset, Perror and Error forward to native code without checking the pending-exception
  /// slot.
  /// </summary>
  public bool Failed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Failed(swigCPtr);
    return ret;
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Reset(swigCPtr);
  }

  public void Perror() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Perror(swigCPtr);
  }

  public int Error() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_Error(swigCPtr);
    return ret;
  }

  public OSD_Disk MakeCopy() {
    OSD_Disk ret = new OSD_Disk(SWIG.OCCwrapCSharpPINVOKE.OSD_Disk_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper. AsCopy builds a new owning wrapper through MakeCopy.
  /// </summary>
  public struct CRef {
    public OSD_Disk Ptr;
    public CRef(OSD_Disk ptr) {this.Ptr = ptr;}
    public OSD_Disk AsReference() {return this.Ptr;}
    public OSD_Disk AsCopy() {return this.Ptr.MakeCopy();}
  }
}
}
