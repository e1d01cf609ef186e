/*
 * Holds a native object in two handles: the StepData_SelectType base keeps the upcast pointer
 * while this class keeps the original in its own swigCPtr and deletes it on Dispose.
 */
namespace StepGeom {

using System;
using System.Runtime.InteropServices;

public class StepGeom_TrimmingSelect : StepData.StepData_SelectType {
  private HandleRef swigCPtr;

  internal StepGeom_TrimmingSelect(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal StepGeom_TrimmingSelect(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepGeom_TrimmingSelect_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a .NET
  /// exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(StepGeom_TrimmingSelect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StepGeom_TrimmingSelect() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepGeom_TrimmingSelect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed before the base runs its own disposal.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
