/*
 * Wraps a native B-rep builder. The base class gets the pointer upcast to its own type, and this
 * class keeps the original. The public constructor creates a native builder and owns it. Dispose,
 * or the finalizer, deletes that builder once.
 */
namespace BRep {

using System;
using System.Runtime.InteropServices;

public class BRep_Builder : TopoDS.TopoDS_Builder {
  private HandleRef swigCPtr;

  internal BRep_Builder(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRep_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRep_Builder_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRep_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRep_Builder() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete. The base Dispose runs next and reads the same
        // flag, so it does not delete the object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRep_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BRep_Builder() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRep_Builder(), true) {
  }

}

}
