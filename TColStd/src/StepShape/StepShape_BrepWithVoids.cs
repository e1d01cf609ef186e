/*
 * Exposes a native solid-B-rep entity that adds a collection of voids, as oriented closed shells,
 * to the outer shell it inherits from StepShape_ManifoldSolidBrep. The voids are supplied either
 * all at once to the three-argument Init or later through SetVoids. They are read back as a whole
 * array through Voids or one at a time through VoidsValue and NbVoids. Every wrapper it returns is
 * created as owning. DynamicType, DownCast and TypeOf give access to the native runtime type.
 */
namespace StepShape {
using System;
using SWIG;

public class StepShape_BrepWithVoids : StepShape_ManifoldSolidBrep {
  /// <summary>
  /// Passes the pointer and ownership straight to the base wrapper chain, which holds swigCPtr.
  /// </summary>
  internal StepShape_BrepWithVoids(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Private and called by nothing shown in this class.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_BrepWithVoids() : this(OCCwrapCSharpPINVOKE.new_StepShape_BrepWithVoids(), true) {
  }

  /// <summary>
  /// Overrides the base two-argument Init, routing to this class's own native overload that takes
  /// no voids.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter) {
    OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the name, the outer closed shell and the voids array in a single native call. Any native
  /// error is rethrown afterwards.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter, StepShape_HArray1OfOrientedClosedShell aVoids) {
    OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter), Standard.Standard_Transient.getCPtr(aVoids));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the voids array on an already created entity.
  /// </summary>
  public void SetVoids(StepShape_HArray1OfOrientedClosedShell aVoids) {
    OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_SetVoids(swigCPtr, Standard.Standard_Transient.getCPtr(aVoids));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_HArray1OfOrientedClosedShell Voids() {
    // Returns the whole voids array wrapped with ownership. Compare VoidsValue for a single item
    // by index.
    StepShape_HArray1OfOrientedClosedShell ret = new StepShape_HArray1OfOrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_Voids(swigCPtr), true);
    return ret;
  }

  public StepShape_OrientedClosedShell VoidsValue(int num) {
    StepShape_OrientedClosedShell ret = new StepShape_OrientedClosedShell(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_VoidsValue(swigCPtr, num), true);
    return ret;
  }

  public int NbVoids() {
    int ret = OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_NbVoids(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepShape_BrepWithVoids DownCast(Standard.Standard_Transient T) {
    // The native downcast result is wrapped as an owning StepShape_BrepWithVoids. The
    // pending-exception check runs after the call.
    StepShape_BrepWithVoids ret = new StepShape_BrepWithVoids(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_BrepWithVoids_TypeOf(), true);
    return ret;
  }

}

}
