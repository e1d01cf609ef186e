/*
 * Wraps a native object under StepData_SelectType: the base is built from an upcast pointer, this
 * class keeps the original for the type-specific delete, and Dispose releases this side first.
 */
namespace StepShape {

using System;
using System.Runtime.InteropServices;

public class StepShape_GeometricSetSelect : StepData.StepData_SelectType {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is computed natively before the base constructor runs, so the base is handed only
  /// the converted pointer.
  /// </summary>
  internal StepShape_GeometricSetSelect(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepShape_GeometricSetSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_GeometricSetSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StepShape_GeometricSetSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer; the lock and zeroed handle keep a prior explicit Dispose from
  /// leading to a second delete.
  /// </summary>
  ~StepShape_GeometricSetSelect() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_GeometricSetSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
