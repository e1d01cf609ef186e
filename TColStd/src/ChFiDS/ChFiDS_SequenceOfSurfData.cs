/*
 * Wraps a native sequence that derives from TCollection_BaseSequence and adds only its own handle
 * and release step. The base holds the upcast pointer, and Dispose deletes at this level before
 * calling the base.
 */
namespace ChFiDS {

using System;
using System.Runtime.InteropServices;

public class ChFiDS_SequenceOfSurfData : TCollection.TCollection_BaseSequence {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the sequence-typed pointer, while the base receives the native upcast of it.
  /// </summary>
  internal ChFiDS_SequenceOfSurfData(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ChFiDS_SequenceOfSurfData(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.ChFiDS_SequenceOfSurfData_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ChFiDS_SequenceOfSurfData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ChFiDS_SequenceOfSurfData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn lives in the base, so clearing it here also tells the base that the native
        // object is gone.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_ChFiDS_SequenceOfSurfData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs last, after this level's handle is zeroed.
      base.Dispose();
    }
  }

}

}
