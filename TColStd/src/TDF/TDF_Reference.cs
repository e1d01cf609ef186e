/*
 * Exposes a native attribute object of this class, inheriting its pointer and disposal from the
 * attribute base. Runtime type, class type and downcasting each go through one native call, and
 * the objects they return are wrapped with ownership.
 */
namespace TDF {

using System;

public class TDF_Reference : TDF_Attribute {
  internal TDF_Reference(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Any exception recorded by the native downcast is rethrown before the wrapper is returned.
  /// </summary>
  public static TDF_Reference DownCast(Standard.Standard_Transient T) {
    TDF_Reference ret = new TDF_Reference(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_Reference_TypeOf(), true);
    return ret;
  }

}

}
