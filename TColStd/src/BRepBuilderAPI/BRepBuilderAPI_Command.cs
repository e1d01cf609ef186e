/*
 * Root wrapper for the builder API classes. It holds the ownership flag and parent reference that
 * derived wrappers read and clear. IsDone asks whether the native command finished. Dispose here
 * is the last step in each derived chain: it deletes only if no subclass has already done so.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_Command : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_Command(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for a borrowed pointer, so the owning object cannot be collected
    // first.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(BRepBuilderAPI_Command obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_Command() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_Command(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Virtual so that derived wrappers such as MakeWire can route to their own native IsDone.
  /// </summary>
  public virtual bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_Command_IsDone(swigCPtr);
    return ret;
  }

}

}
