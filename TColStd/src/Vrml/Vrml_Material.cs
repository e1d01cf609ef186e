/*
 * Wraps a native material as an MMgt_TShared. Its only operations are runtime type queries and a
 * downcast.
 */
namespace Vrml {

using System;

public class Vrml_Material : MMgt.MMgt_TShared {
  internal Vrml_Material(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Vrml_Material DownCast(Standard.Standard_Transient T) {
    // The owning wrapper is built before the exception check, and then any pending native
    // exception is thrown.
    Vrml_Material ret = new Vrml_Material(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Needs no instance and returns a new owning wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Vrml_Material_TypeOf(), true);
    return ret;
  }

}

}
