/*
 * Wraps the native base of displayable interactive objects: AIS_Shape and AIS_ConnectedInteractive
 * derive from it, and AIS_InteractiveContext takes it as input. It adds only run-time typing on
 * top of the selectable-object base. DynamicType asks the native object for its actual type,
 * TypeOf returns the static one, and DownCast rewraps any transient as this class.
 */
namespace AIS {

using System;

public class AIS_InteractiveObject : SelectMgr.SelectMgr_SelectableObject {
  internal AIS_InteractiveObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DynamicType(swigCPtr), true);
    return ret;
  }

  public static AIS_InteractiveObject DownCast(Standard.Standard_Transient T) {
    AIS_InteractiveObject ret = new AIS_InteractiveObject(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveObject_TypeOf(), true);
    return ret;
  }

}

}
