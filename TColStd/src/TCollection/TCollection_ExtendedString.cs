/*
 * Gives managed code a native extended string with optional ownership, plus MakeCopy and a CRef
 * helper that chooses between sharing a wrapper and copying it. Disposal deletes the native string
 * only for an owning wrapper, and at most once.
 */
namespace TCollection {

using System;
using System.Runtime.InteropServices;

public class TCollection_ExtendedString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TCollection_ExtendedString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TCollection_ExtendedString(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TCollection_ExtendedString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TCollection_ExtendedString() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TCollection_ExtendedString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TCollection_ExtendedString MakeCopy() {
    // Ownership of the returned native object goes to the new wrapper, so the two wrappers are
    // disposed separately.
    TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_ExtendedString_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public TCollection_ExtendedString Ptr;

    public CRef(TCollection_ExtendedString ptr) : this() {
      Ptr = ptr;
    }

    /// <summary>
    /// No copy is made; both references reach the same native object.
    /// </summary>
    public TCollection_ExtendedString AsReference() {
      return Ptr;
    }

    /// <summary>
    /// Each call produces a new owning wrapper, which the caller must dispose or leave to the
    /// finalizer.
    /// </summary>
    public TCollection_ExtendedString AsCopy() {
      return Ptr.MakeCopy();
    }
  }

}

}
