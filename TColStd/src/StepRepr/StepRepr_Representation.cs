namespace StepRepr {
using System;

public class StepRepr_Representation : MMgt.MMgt_TShared {
  internal StepRepr_Representation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_Representation() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_Representation(), true) {
  }

  /// <summary>
  /// Takes the items as one StepRepr_HArray1OfRepresentationItem built beforehand. For example,
  /// build it with the (Low, Up) constructor, then call SetValue for each index from Low to Up.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepRepr_HArray1OfRepresentationItem aItems, StepRepr_RepresentationContext aContextOfItems) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aItems), Standard.Standard_Transient.getCPtr(aContextOfItems));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString Name() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Name(swigCPtr), true);
    return ret;
  }

  public void SetItems(StepRepr_HArray1OfRepresentationItem aItems) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetItems(swigCPtr, Standard.Standard_Transient.getCPtr(aItems));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the whole array under an owning wrapper. To read a single item, ItemsValue avoids
  /// building that extra array wrapper.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem Items() {
    StepRepr_HArray1OfRepresentationItem ret = new StepRepr_HArray1OfRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_Items(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// num goes to the native side as given, and this wrapper does no range check of its own. The
  /// result is wrapped as the base item type.
  /// </summary>
  public StepRepr_RepresentationItem ItemsValue(int num) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ItemsValue(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// The count is read natively. Pair it with ItemsValue when only the size and individual items
  /// are needed, instead of fetching Items.
  /// </summary>
  public int NbItems() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_NbItems(swigCPtr);
    return ret;
  }

  public void SetContextOfItems(StepRepr_RepresentationContext aContextOfItems) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_SetContextOfItems(swigCPtr, Standard.Standard_Transient.getCPtr(aContextOfItems));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the context typed as the base StepRepr_RepresentationContext.
  /// StepRepr_RepresentationContext.DownCast or a more specific DownCast reaches a derived context
  /// class.
  /// </summary>
  public StepRepr_RepresentationContext ContextOfItems() {
    StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_ContextOfItems(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped with ownership, and any pending native exception is rethrown
  /// before the wrapper is returned.
  /// </summary>
  public static new StepRepr_Representation DownCast(Standard.Standard_Transient T) {
    StepRepr_Representation ret = new StepRepr_Representation(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_Representation_TypeOf(), true);
    return ret;
  }

}

}
