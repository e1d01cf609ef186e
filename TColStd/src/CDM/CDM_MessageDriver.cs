/*
 * Wraps a native message driver for managed code: Write passes a native extended-string pointer to
 * the driver's native side and rethrows any pending native exception, while DynamicType, TypeOf
 * and DownCast expose its runtime type in the same way as CDM_Document.
 */
namespace CDM {
	using System;

public class CDM_MessageDriver : Standard.Standard_Transient {
  internal CDM_MessageDriver(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// aString must already be an opaque pointer wrapper, such as the one CDM_Document.Comment
  /// returns; only its raw pointer crosses to the native side.
  /// </summary>
  public virtual void Write(SWIG.SWIGTYPE_p_Standard_ExtString aString) {
    SWIG.OCCwrapCSharpPINVOKE.CDM_MessageDriver_Write(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(aString));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_MessageDriver_DynamicType(swigCPtr), true);
    return ret;
  }

  public static CDM_MessageDriver DownCast(Standard.Standard_Transient T) {
    CDM_MessageDriver ret = new CDM_MessageDriver(SWIG.OCCwrapCSharpPINVOKE.CDM_MessageDriver_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_MessageDriver_TypeOf(), true);
    return ret;
  }
}

}
