/*
 * Managed proxy for a native entity owner: each method forwards its native pointer to a matching
 * native entry and wraps any returned pointer in a new owning proxy. Location state lives on the
 * native side and is set, reset and queried through the location methods.
 */
namespace SelectBasics {

using System;

public class SelectBasics_EntityOwner : MMgt.MMgt_TShared {
  internal SelectBasics_EntityOwner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual bool HasLocation() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_HasLocation(swigCPtr);
    return ret;
  }

  public virtual void SetLocation(TopLoc.TopLoc_Location aLoc) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_SetLocation(swigCPtr, TopLoc.TopLoc_Location.getCPtr(aLoc));
    // A native exception left pending by the call is thrown here; HasLocation, ResetLocation and
    // Location have no such check.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ResetLocation() {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_ResetLocation(swigCPtr);
  }

  public virtual TopLoc.TopLoc_Location Location() {
    // Each call builds a new proxy with ownership set to true for the returned pointer.
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_Location(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_DynamicType(swigCPtr), true);
    return ret;
  }

  public static SelectBasics_EntityOwner DownCast(Standard.Standard_Transient T) {
    // A null T reaches the native cast as a zero handle, and a pending native exception is thrown
    // instead of returning the result.
    SelectBasics_EntityOwner ret = new SelectBasics_EntityOwner(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_EntityOwner_TypeOf(), true);
    return ret;
  }

}

}
