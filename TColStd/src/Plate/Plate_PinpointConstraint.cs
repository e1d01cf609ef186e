/*
 * Wraps a native pinpoint constraint with explicit lifetime control and adds copying. MakeCopy
 * asks the native side for a new instance, and the nested CRef lets callers choose between sharing
 * the same wrapper and taking a copy.
 */
namespace Plate {

using System;
using System.Runtime.InteropServices;

public class Plate_PinpointConstraint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Plate_PinpointConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Plate_PinpointConstraint(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Plate_PinpointConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_PinpointConstraint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Plate_PinpointConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Plate_PinpointConstraint MakeCopy() {
    // The returned pointer is wrapped as owned, so this new wrapper's Dispose deletes it
    // separately from the source wrapper.
    Plate_PinpointConstraint ret = new Plate_PinpointConstraint(SWIG.OCCwrapCSharpPINVOKE.Plate_PinpointConstraint_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public Plate_PinpointConstraint Ptr;

    public CRef(Plate_PinpointConstraint ptr) : this() {
      Ptr = ptr;
    }

    /// <summary>
    /// Returns the very same wrapper, so disposing the result also disposes the object this CRef
    /// points to.
    /// </summary>
    public Plate_PinpointConstraint AsReference() {
      return Ptr;
    }

    public Plate_PinpointConstraint AsCopy() {
      // A default CRef has a null Ptr, and this call then throws NullReferenceException.
      return Ptr.MakeCopy();
    }
  }

}

}
