/*
 * Owns or borrows a native GUID, releases it once through Dispose or the finalizer, and copies it
 * with MakeCopy; the nested CRef lets callers choose between sharing and copying.
 */
namespace Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_GUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Standard_GUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Standard_GUID(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Standard_GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_GUID() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_GUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization after an explicit Dispose stops the finalizer from running
      // Dispose again later.
      GC.SuppressFinalize(this);
    }
  }

  public Standard_GUID MakeCopy() {
    Standard_GUID ret = new Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.Standard_GUID_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A default CRef holds a null Ptr; AsReference then returns null and AsCopy throws
  /// NullReferenceException.
  /// </summary>
  public struct CRef {
    public Standard_GUID Ptr;

    public CRef(Standard_GUID ptr) : this() {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the same proxy, so disposing the result disposes Ptr as well.
    /// </summary>
    public Standard_GUID AsReference() {
      return Ptr;
    }

    public Standard_GUID AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
