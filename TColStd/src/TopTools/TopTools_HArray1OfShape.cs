/*
 * Wraps a native array object handled through the shared base class and adds runtime type, class
 * type and downcast queries. Each query forwards to one native call and wraps the result with
 * ownership.
 */
namespace TopTools {

using System;

public class TopTools_HArray1OfShape : MMgt.MMgt_TShared {
  internal TopTools_HArray1OfShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper every time and never null; a pending native exception is rethrown first.
  /// </summary>
  public static TopTools_HArray1OfShape DownCast(Standard.Standard_Transient T) {
    TopTools_HArray1OfShape ret = new TopTools_HArray1OfShape(SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TopTools_HArray1OfShape_TypeOf(), true);
    return ret;
  }

}

}
