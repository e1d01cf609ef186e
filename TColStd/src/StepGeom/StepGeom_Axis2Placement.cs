/*
 * Wraps a native object under StepData_SelectType: the base gets an upcast pointer while this
 * class keeps the original for its own delete call, and Dispose frees this side before calling the
 * base.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_Axis2Placement : StepData.StepData_SelectType {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the pointer passed in; only the base receives the upcast form.
  /// </summary>
  internal StepGeom_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepGeom_Axis2Placement(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Axis2Placement_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepGeom_Axis2Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_Axis2Placement() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, and the handle is zeroed afterwards, so a later
          // Dispose or the finalizer skips the delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_Axis2Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
