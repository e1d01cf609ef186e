namespace StepRepr {
using System;

public class StepRepr_MappedItem : StepRepr_RepresentationItem {
  internal StepRepr_MappedItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_MappedItem() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_MappedItem(), true) {
  }

  /// <summary>
  /// Overrides the base one-argument Init, so code holding this object as a plain representation
  /// item still reaches the native overload that sets only the name. The source and target can then
  /// be given through SetMappingSource and SetMappingTarget.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the name, source and target in one native call. Like the setters, it checks for a pending
  /// native exception afterwards.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepRepr_RepresentationMap aMappingSource, StepRepr_RepresentationItem aMappingTarget) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aMappingSource), Standard.Standard_Transient.getCPtr(aMappingTarget));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMappingSource(StepRepr_RepresentationMap aMappingSource) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingSource(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingSource));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationMap MappingSource() {
    StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingSource(swigCPtr), true);
    return ret;
  }

  public void SetMappingTarget(StepRepr_RepresentationItem aMappingTarget) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_SetMappingTarget(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingTarget));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The target comes back typed as the base item class even when the native object is more
  /// specific. Use a DownCast, such as StepRepr_MappedItem.DownCast, to reach the specific wrapper
  /// type.
  /// </summary>
  public StepRepr_RepresentationItem MappingTarget() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_MappingTarget(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepRepr_MappedItem DownCast(Standard.Standard_Transient T) {
    StepRepr_MappedItem ret = new StepRepr_MappedItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_MappedItem_TypeOf(), true);
    return ret;
  }

}

}
