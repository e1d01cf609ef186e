/*
 * Proxy for a native sensitive entity that offers only runtime type queries: the instance type
 * through DynamicType, the class-level query through TypeOf, and a checked cast from any transient
 * through DownCast.
 */
namespace SelectBasics {

using System;

public class SelectBasics_SensitiveEntity : MMgt.MMgt_TShared {
  internal SelectBasics_SensitiveEntity(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    // Returns a fresh Standard_Type proxy on every call, owning the pointer the native side
    // returned.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SensitiveEntity_DynamicType(swigCPtr), true);
    return ret;
  }

  public static SelectBasics_SensitiveEntity DownCast(Standard.Standard_Transient T) {
    SelectBasics_SensitiveEntity ret = new SelectBasics_SensitiveEntity(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SensitiveEntity_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // A pending native exception is thrown here before the cast result can be returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_SensitiveEntity_TypeOf(), true);
    return ret;
  }

}

}
