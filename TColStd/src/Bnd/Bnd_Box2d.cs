/*
 * Wraps a native 2D box, which it owns or borrows, and can return an independent owned copy. CRef
 * lets a caller choose between sharing the wrapper and taking a copy.
 */
namespace Bnd {

using System;
using System.Runtime.InteropServices;

public class Bnd_Box2d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native box; when it is false, the box belongs to someone
  /// else.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Bnd_Box2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Bnd_Box2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Bnd_Box2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bnd_Box2d() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Bnd_Box2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Bnd_Box2d MakeCopy() {
    // The copy wrapper is created with ownership true, so disposing it never touches the source
    // box.
    Bnd_Box2d ret = new Bnd_Box2d(SWIG.OCCwrapCSharpPINVOKE.Bnd_Box2d_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Holds a wrapper by value; AsReference hands back that same wrapper, so both sides share one
  /// native box.
  /// </summary>
  public struct CRef {
    public Bnd_Box2d Ptr;

    public CRef(Bnd_Box2d ptr) : this() {
      Ptr = ptr;
    }

    public Bnd_Box2d AsReference() {
      return Ptr;
    }

    public Bnd_Box2d AsCopy() {
      // Calls MakeCopy on Ptr, so a default CRef whose Ptr is null throws NullReferenceException
      // here.
      return Ptr.MakeCopy();
    }
  }

}

}
