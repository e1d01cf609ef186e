/*
 * Wraps a native sequence of pick paths as an MMgt_TShared. Apart from construction from a native
 * pointer, it only reports its runtime type and supports a downcast from Standard_Transient.
 */
namespace Visual3d {

using System;

public class Visual3d_HSequenceOfPickPath : MMgt.MMgt_TShared {
  internal Visual3d_HSequenceOfPickPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSequenceOfPickPath_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Visual3d_HSequenceOfPickPath DownCast(Standard.Standard_Transient T) {
    // The returned wrapper is marked as owning the native pointer that the downcast produced.
    Visual3d_HSequenceOfPickPath ret = new Visual3d_HSequenceOfPickPath(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSequenceOfPickPath_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static, so no instance is needed. Each call wraps a fresh type descriptor pointer with
    // ownership.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_HSequenceOfPickPath_TypeOf(), true);
    return ret;
  }

}

}
