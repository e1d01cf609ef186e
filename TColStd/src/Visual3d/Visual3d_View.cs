/*
 * Wraps a native view as a Graphic3d_DataStructureManager subclass, adding only runtime type
 * queries and a downcast.
 */
namespace Visual3d {

using System;

public class Visual3d_View : Graphic3d.Graphic3d_DataStructureManager {
  internal Visual3d_View(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Uses the inherited native pointer and wraps the returned type with ownership.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_View_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Visual3d_View DownCast(Standard.Standard_Transient T) {
    // Any Standard_Transient may be passed. The result is wrapped with ownership before a pending
    // native exception is rethrown.
    Visual3d_View ret = new Visual3d_View(SWIG.OCCwrapCSharpPINVOKE.Visual3d_View_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Visual3d_View_TypeOf(), true);
    return ret;
  }

}

}
