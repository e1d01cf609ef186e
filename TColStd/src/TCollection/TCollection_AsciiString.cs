/*
 * Wraps a native string object with owned or borrowed disposal and adds a copy operation. CRef
 * holds a wrapper and lets a caller choose between sharing that wrapper and taking an independent
 * copy from MakeCopy.
 */
namespace TCollection {

using System;
using System.Runtime.InteropServices;

public class TCollection_AsciiString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TCollection_AsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TCollection_AsciiString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TCollection_AsciiString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_AsciiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TCollection_AsciiString MakeCopy() {
    // The copy wrapper owns its native result, so it is disposed independently of this wrapper.
    TCollection_AsciiString ret = new TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_AsciiString_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public TCollection_AsciiString Ptr;

    public CRef(TCollection_AsciiString ptr) : this() {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the stored wrapper itself, so disposing the result disposes the object that CRef
    /// holds.
    /// </summary>
    public TCollection_AsciiString AsReference() {
      return Ptr;
    }

    /// <summary>
    /// For a default CRef, Ptr is null and this call throws NullReferenceException.
    /// </summary>
    public TCollection_AsciiString AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
