/*
 * Wraps a native STEP representation item through P/Invoke calls, passing a native pointer and an
 * ownership flag to the base class. Setters and the cast pass object handles to native code, then
 * rethrow any exception the native side left pending. Getters wrap each returned pointer in a new
 * wrapper that owns it.
 */
using System;

namespace StepRepr {
public class StepRepr_RepresentationItem : MMgt.MMgt_TShared {
  internal StepRepr_RepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The empty body means this class adds no cleanup of its own beyond the base class.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Allocates a new native item and passes true, so this wrapper owns it.
  /// </summary>
  public StepRepr_RepresentationItem() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationItem(), true) {
  }

  public virtual void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    // A native failure is only seen through this check, which rethrows it as a managed exception.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_SetName(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString Name() {
    // Each call builds a fresh wrapper that owns the returned name handle.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_Name(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepRepr_RepresentationItem DownCast(Standard.Standard_Transient T) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationItem_TypeOf(), true);
    return ret;
  }
}
}
