namespace StepRepr {
using System;

public class StepRepr_RepresentationContext : MMgt.MMgt_TShared {
  internal StepRepr_RepresentationContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_RepresentationContext() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_RepresentationContext(), true) {
  }

  /// <summary>
  /// Virtual, so a derived context wrapper can override it. Both arguments cross to the native side
  /// as string handles in a single call.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aContextIdentifier, TCollection.TCollection_HAsciiString aContextType) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_Init(swigCPtr, Standard.Standard_Transient.getCPtr(aContextIdentifier), Standard.Standard_Transient.getCPtr(aContextType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetContextIdentifier(TCollection.TCollection_HAsciiString aContextIdentifier) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextIdentifier(swigCPtr, Standard.Standard_Transient.getCPtr(aContextIdentifier));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call yields a new managed wrapper. Compare the string contents, not the wrapper
  /// references, since two calls never return the same reference.
  /// </summary>
  public TCollection.TCollection_HAsciiString ContextIdentifier() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextIdentifier(swigCPtr), true);
    return ret;
  }

  public void SetContextType(TCollection.TCollection_HAsciiString aContextType) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_SetContextType(swigCPtr, Standard.Standard_Transient.getCPtr(aContextType));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString ContextType() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_ContextType(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// As with the other DownCast methods here, the result is wrapped with ownership and checked for
  /// a pending native exception before it is returned.
  /// </summary>
  public static new StepRepr_RepresentationContext DownCast(Standard.Standard_Transient T) {
    StepRepr_RepresentationContext ret = new StepRepr_RepresentationContext(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static type descriptor for this class. Compare it against an object's DynamicType to test that
  /// object's native type without first casting.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_RepresentationContext_TypeOf(), true);
    return ret;
  }

}

}
