/*
 * Proxy for native wire data with only type identification members, each a single native call
 * whose returned pointer is wrapped in an owning proxy.
 */
namespace ShapeExtend {

using System;

public class ShapeExtend_WireData : MMgt.MMgt_TShared {
  internal ShapeExtend_WireData(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeExtend_WireData DownCast(Standard.Standard_Transient T) {
    // A pending native exception from the cast is thrown here instead of returning the result; the
    // other members of this class perform no such check.
    ShapeExtend_WireData ret = new ShapeExtend_WireData(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_WireData_TypeOf(), true);
    return ret;
  }

}

}
