/*
 * Wraps a native application object handled through Standard_Transient and passes the pointer
 * straight to the base with no upcast. MessageDriver, Resources, DynamicType, DownCast and TypeOf
 * each wrap the native result in a new owning wrapper, so each call returns a fresh managed
 * object.
 */
namespace CDM {

using System;

public class CDM_Application : Standard.Standard_Transient {
  internal CDM_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, adding no release step at this level.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual CDM_MessageDriver MessageDriver() {
    // The result is wrapped with ownership true and is not cached, so two calls give two managed
    // wrappers.
    CDM_MessageDriver ret = new CDM_MessageDriver(SWIG.OCCwrapCSharpPINVOKE.CDM_Application_MessageDriver(swigCPtr), true);
    return ret;
  }

  public virtual Resource.Resource_Manager Resources() {
    Resource.Resource_Manager ret = new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.CDM_Application_Resources(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_Application_DynamicType(swigCPtr), true);
    return ret;
  }

  public static CDM_Application DownCast(Standard.Standard_Transient T) {
    // T maps to a zero handle when null; the result is wrapped with ownership true, and a pending
    // native exception is rethrown before it is returned.
    CDM_Application ret = new CDM_Application(SWIG.OCCwrapCSharpPINVOKE.CDM_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Static and needs no instance; only the native type descriptor is wrapped.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.CDM_Application_TypeOf(), true);
    return ret;
  }

}

}
