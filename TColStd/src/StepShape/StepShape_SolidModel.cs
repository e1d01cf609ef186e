/*
 * Exposes a native solid-model entity that adds no data of its own to
 * StepGeom_GeometricRepresentationItem. It provides only construction and the native runtime-type
 * queries DynamicType, DownCast and TypeOf, which the B-rep subclasses override or shadow.
 */
namespace StepShape {
using System;
using SWIG;

public class StepShape_SolidModel : StepGeom.StepGeom_GeometricRepresentationItem {
  internal StepShape_SolidModel(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_SolidModel() : this(OCCwrapCSharpPINVOKE.new_StepShape_SolidModel(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_SolidModel_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The downcast pointer from native code is wrapped as an owning StepShape_SolidModel. A native
  /// exception raised during the call is rethrown before the wrapper is returned.
  /// </summary>
  public static StepShape_SolidModel DownCast(Standard.Standard_Transient T) {
    StepShape_SolidModel ret = new StepShape_SolidModel(OCCwrapCSharpPINVOKE.StepShape_SolidModel_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_SolidModel_TypeOf(), true);
    return ret;
  }

}

}
