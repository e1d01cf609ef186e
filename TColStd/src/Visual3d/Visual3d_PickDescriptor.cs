/*
 * Wraps a native pick descriptor that is built from a pick context. Pick paths can be added to it,
 * and its depth, path sequence, top structure, top pick id and top element number can be read.
 * Each instance holds a native pointer and a flag saying whether it must delete that object.
 * Dispose, or the finalizer if Dispose is never called, deletes it at most once.
 */
namespace Visual3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Visual3d_PickDescriptor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is true only when this wrapper must delete the native object. It is cleared before
  /// deletion, so a repeated Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Visual3d_PickDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// When the wrapper does not own the native object, Parent stays referenced, so it remains
  /// reachable for as long as this wrapper is.
  /// </summary>
  internal Visual3d_PickDescriptor(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(Visual3d_PickDescriptor obj) {
    // A null wrapper gives a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_PickDescriptor() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The delete happens only when a pointer remains and this wrapper owns it. The handle is
      // then zeroed either way, so later calls pass a null pointer.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Visual3d_PickDescriptor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once disposed explicitly, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The context goes across as its pointer, and a native error during construction is rethrown.
  /// </summary>
  public Visual3d_PickDescriptor(Visual3d_ContextPick CTX) : this(OCCwrapCSharpPINVOKE.new_Visual3d_PickDescriptor(Visual3d_ContextPick.getCPtr(CTX)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPickPath(Visual3d_PickPath APickPath) {
    // The path is passed as its raw pointer, and a null path passes a zero pointer.
    OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_AddPickPath(swigCPtr, Visual3d_PickPath.getCPtr(APickPath));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_Clear(swigCPtr);
  }

  public int Depth() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_Depth(swigCPtr);
    return ret;
  }

  public Visual3d_HSequenceOfPickPath PickPath() {
    // Each call wraps the returned sequence pointer in a new owned wrapper.
    Visual3d_HSequenceOfPickPath ret = new Visual3d_HSequenceOfPickPath(OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_PickPath(swigCPtr), true);
    return ret;
  }

  public Graphic3d.Graphic3d_Structure TopStructure() {
    Graphic3d.Graphic3d_Structure ret = new Graphic3d.Graphic3d_Structure(OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_TopStructure(swigCPtr), true);
    return ret;
  }

  public int TopPickId() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_TopPickId(swigCPtr);
    return ret;
  }

  public int TopElementNumber() {
    int ret = OCCwrapCSharpPINVOKE.Visual3d_PickDescriptor_TopElementNumber(swigCPtr);
    return ret;
  }

}

}
