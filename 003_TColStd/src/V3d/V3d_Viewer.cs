namespace V3d {

using System;

public class V3d_Viewer : MMgt.MMgt_TShared {
  internal V3d_Viewer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DynamicType(swigCPtr), true);
    return ret;
  }

  public static V3d_Viewer DownCast(Standard.Standard_Transient T) {
    V3d_Viewer ret = new V3d_Viewer(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.V3d_Viewer_TypeOf(), true);
    return ret;
  }

}

}
