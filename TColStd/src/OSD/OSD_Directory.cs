/*
 * Wraps a native directory node as a subclass of the file-node wrapper and adds directory
 * building, temporary-directory creation and copying. Each constructor passes an upcast native
 * pointer to the base class and keeps the original pointer for its own directory calls.
 */
using System;
using System.Runtime.InteropServices;

namespace OSD {
  
public class OSD_Directory : OSD_FileNode {
  private HandleRef swigCPtr;


  internal OSD_Directory(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_Directory(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OSD_Directory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Directory() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the directory entry point and clears the shared ownership flag before calling
  /// base.Dispose. The base class then sees the flag as false and only zeroes its own handle, so
  /// the native object is deleted exactly once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Directory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public OSD_Directory() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Directory__SWIG_0(), true) {
  }

  /// <summary>
  /// The wrapper is built around the returned pointer before this body runs. A pending exception
  /// from the native constructor is therefore thrown after construction has already happened.
  /// </summary>
  public OSD_Directory(OSD_Path Name) : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Directory__SWIG_1(OSD_Path.getCPtr(Name)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Build(OSD_Protection Protect) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_Build(swigCPtr, OSD_Protection.getCPtr(Protect));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OSD_Directory BuildTemporary() {
    OSD_Directory ret = new OSD_Directory(SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_BuildTemporary(), true);
    return ret;
  }

  public OSD_Directory MakeCopy() {
    OSD_Directory ret = new OSD_Directory(SWIG.OCCwrapCSharpPINVOKE.OSD_Directory_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base CRef, so AsCopy returns an OSD_Directory made by this class's MakeCopy.
  /// </summary>
  public new struct CRef {
    public OSD_Directory Ptr;
    public CRef(OSD_Directory ptr) {this.Ptr = ptr;}
    public OSD_Directory AsReference() {return this.Ptr;}
    public OSD_Directory AsCopy() {return this.Ptr.MakeCopy();}
  }
}
}
