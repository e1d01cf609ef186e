namespace StepRepr {
using System;

public class StepRepr_RepresentationMap : MMgt.MMgt_TShared {
  internal StepRepr_RepresentationMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_RepresentationMap() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationMap(), true) {
  }

  /// <summary>
  /// Takes the origin item first and the mapped representation second. The finished map is what
  /// StepRepr_MappedItem.SetMappingSource and its three-argument Init accept.
  /// </summary>
  public virtual void Init(StepRepr_RepresentationItem aMappingOrigin, StepRepr_Representation aMappedRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingOrigin), Standard.Standard_Transient.getCPtr(aMappedRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMappingOrigin(StepRepr_RepresentationItem aMappingOrigin) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappingOrigin(swigCPtr, Standard.Standard_Transient.getCPtr(aMappingOrigin));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepRepr_RepresentationItem MappingOrigin() {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappingOrigin(swigCPtr), true);
    return ret;
  }

  public void SetMappedRepresentation(StepRepr_Representation aMappedRepresentation) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_SetMappedRepresentation(swigCPtr, Standard.Standard_Transient.getCPtr(aMappedRepresentation));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the representation typed as the base StepRepr_Representation. From there, Items,
  /// NbItems and ContextOfItems reach its contents.
  /// </summary>
  public StepRepr_Representation MappedRepresentation() {
    StepRepr_Representation ret = new StepRepr_Representation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_MappedRepresentation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reports the native object's actual type. This can differ from TypeOf when the wrapped object
  /// belongs to a derived class.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native cast result gets an owning wrapper, and any pending native exception is rethrown
  /// before the wrapper is returned.
  /// </summary>
  public static new StepRepr_RepresentationMap DownCast(Standard.Standard_Transient T) {
    StepRepr_RepresentationMap ret = new StepRepr_RepresentationMap(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationMap_TypeOf(), true);
    return ret;
  }

}

}
