/*
 * Walks directory entries through a native iterator. Callers either construct it with a path and
 * mask or call Initialize later, then loop with More, Values and Next, and inspect Failed, Error
 * or Perror afterwards. Ownership follows the same rule as the other wrappers: only an owning
 * instance deletes the native iterator in Dispose or the finalizer. Values and MakeCopy each hand
 * back new owning wrappers. CRef lets a caller choose between sharing the same iterator and taking
 * an independent copy.
 */
namespace OSD {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class OSD_DirectoryIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal OSD_DirectoryIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal OSD_DirectoryIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(OSD_DirectoryIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_DirectoryIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_DirectoryIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OSD_DirectoryIterator() : this(OCCwrapCSharpPINVOKE.new_OSD_DirectoryIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// The native iterator is created and wrapped before the pending-exception check runs, so any
  /// native error is raised only after that step.
  /// </summary>
  public OSD_DirectoryIterator(OSD_Path where, TCollection.TCollection_AsciiString Mask) : this(OCCwrapCSharpPINVOKE.new_OSD_DirectoryIterator__SWIG_1(OSD_Path.getCPtr(where), TCollection.TCollection_AsciiString.getCPtr(Mask)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    // This leaves swigCPtr and the ownership flag unchanged, so a later Dispose still calls delete
    // on the same pointer.
    OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Destroy(swigCPtr);
  }

  public void Initialize(OSD_Path where, TCollection.TCollection_AsciiString Mask) {
    OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Initialize(swigCPtr, OSD_Path.getCPtr(where), TCollection.TCollection_AsciiString.getCPtr(Mask));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loop as: while More() is true, read Values(), then call Next().
  /// </summary>
  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Next(swigCPtr);
  }

  public OSD_Directory Values() {
    // Every call wraps the returned pointer as owned, so each resulting OSD_Directory must be
    // disposed on its own.
    OSD_Directory ret = new OSD_Directory(OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Values(swigCPtr), true);
    return ret;
  }

  public bool Failed() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Failed(swigCPtr);
    return ret;
  }

  public void Reset() {
    OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Reset(swigCPtr);
  }

  public void Perror() {
    OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Perror(swigCPtr);
  }

  public int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_Error(swigCPtr);
    return ret;
  }

  public OSD_DirectoryIterator MakeCopy() {
    // The copy owns its own native iterator, so advancing it does not move this one.
    OSD_DirectoryIterator ret = new OSD_DirectoryIterator(OCCwrapCSharpPINVOKE.OSD_DirectoryIterator_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// CRef carries a wrapper reference so a caller can pick either sharing or copying.
  /// </summary>
  public
  struct CRef 
  {
    public OSD_DirectoryIterator Ptr;
    public CRef(OSD_DirectoryIterator ptr)
    { Ptr = ptr; }
    public OSD_DirectoryIterator AsReference()
    { return Ptr; }
    /// <summary>
    /// A default CRef has a null Ptr, so calling AsCopy on it throws NullReferenceException.
    /// </summary>
    public OSD_DirectoryIterator AsCopy()
    { return Ptr.MakeCopy(); }
  };
}

}
