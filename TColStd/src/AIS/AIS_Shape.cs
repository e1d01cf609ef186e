/*
 * Wraps a native interactive object built from a TopoDS_Shape, so the shape can be passed to
 * AIS_InteractiveContext.Display. Construction rethrows any native error raised while building it.
 * DynamicType, TypeOf and DownCast provide run-time typing over the native type.
 */
namespace AIS {

using System;

public class AIS_Shape : AIS_InteractiveObject {
  internal AIS_Shape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The wrapper owns the new native object. A null shap reaches native code as a zero pointer.
  /// </summary>
  public AIS_Shape(TopoDS.TopoDS_Shape shap) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_Shape(TopoDS.TopoDS_Shape.getCPtr(shap)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DynamicType(swigCPtr), true);
    return ret;
  }

  public static AIS_Shape DownCast(Standard.Standard_Transient T) {
    AIS_Shape ret = new AIS_Shape(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_Shape_TypeOf(), true);
    return ret;
  }

}

}
