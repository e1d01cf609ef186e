/*
 * Base wrapper for native file-system nodes. It forwards path get and set, existence checks,
 * remove, move, copy, protection, access and creation dates, user and group ids, and the Failed,
 * Reset, Perror and Error calls to native entry points. OSD_Directory derives from it, passes an
 * upcast pointer into its constructor and shares the protected ownership flag. Object results
 * (protection, dates and copies) come back as new owning wrappers. Each call that takes an
 * OSD_Path or OSD_Protection checks the pending-exception slot and rethrows in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace OSD {
  using Quantity;
  
public class OSD_FileNode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;
  
  internal OSD_FileNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_FileNode(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(OSD_FileNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_FileNode() {
    Dispose();
  }

  /// <summary>
  /// A derived class that has already cleared swigCMemOwn reaches this method with the flag false.
  /// The node is then not deleted a second time, and only this class's handle is zeroed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OSD_FileNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The ref variable itself is never reassigned. Only the handle of the OSD_Path it refers to is
  /// passed, so a null Name becomes a zero pointer.
  /// </summary>
  public void Path(ref OSD_Path Name) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Path(swigCPtr, OSD_Path.getCPtr(Name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPath(OSD_Path Name) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_SetPath(swigCPtr, OSD_Path.getCPtr(Name));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Exists() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Exists(swigCPtr);
    return ret;
  }

  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Remove(swigCPtr);
  }

  public void Move(OSD_Path NewPath) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Move(swigCPtr, OSD_Path.getCPtr(NewPath));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Copy(OSD_Path ToPath) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Copy(swigCPtr, OSD_Path.getCPtr(ToPath));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Protection Protection() {
    OSD_Protection ret = new OSD_Protection(SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Protection(swigCPtr), true);
    return ret;
  }

  public void SetProtection(OSD_Protection Prot) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_SetProtection(swigCPtr, OSD_Protection.getCPtr(Prot));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each date is wrapped as owned, so disposing the returned Quantity_Date deletes only that
  /// native date.
  /// </summary>
  public Quantity_Date AccessMoment() {
    Quantity_Date ret = new Quantity_Date(SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_AccessMoment(swigCPtr), true);
    return ret;
  }

  public Quantity_Date CreationMoment() {
    Quantity_Date ret = new Quantity_Date(SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_CreationMoment(swigCPtr), true);
    return ret;
  }

  public int UserId() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_UserId(swigCPtr);
    return ret;
  }

  public int GroupId() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_GroupId(swigCPtr);
    return ret;
  }

  public bool Failed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Failed(swigCPtr);
    return ret;
  }

  public void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Reset(swigCPtr);
  }

  public void Perror() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Perror(swigCPtr);
  }

  public int Error() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_Error(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This method is not virtual, so calling it through an OSD_FileNode reference yields an
  /// OSD_FileNode even for a directory. OSD_Directory.MakeCopy only hides it.
  /// </summary>
  public OSD_FileNode MakeCopy() {
    OSD_FileNode ret = new OSD_FileNode(SWIG.OCCwrapCSharpPINVOKE.OSD_FileNode_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public OSD_FileNode Ptr;
    public CRef(OSD_FileNode ptr) {this.Ptr = ptr;}
    public OSD_FileNode AsReference() {return this.Ptr;}
    public OSD_FileNode AsCopy() {return this.Ptr.MakeCopy();}
  }
}
}
