/*
 * Exposes a native manifold solid B-rep whose outer boundary is a StepShape_ConnectedFaceSet. It
 * sits between StepShape_SolidModel and StepShape_BrepWithVoids. Three Init overloads go to
 * separate native entry points: name only, name with a closed shell, and name with a connected
 * face set. SetOuter and Outer write and read the boundary afterwards. Each call that takes a
 * wrapped argument passes it as a Standard_Transient pointer and rethrows a pending native
 * exception.
 */
namespace StepShape {
using System;
using SWIG;

public class StepShape_ManifoldSolidBrep : StepShape_SolidModel {
  internal StepShape_ManifoldSolidBrep(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepShape_ManifoldSolidBrep() : this(OCCwrapCSharpPINVOKE.new_StepShape_ManifoldSolidBrep(), true) {
  }

  /// <summary>
  /// Overrides the name-only Init declared higher in the hierarchy. It sets just the name through
  /// this class's own native overload.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts a closed shell as the outer boundary. StepShape_BrepWithVoids overrides this overload.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_ClosedShell aOuter) {
    OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same role as the closed-shell overload but for a general connected face set, through a
  /// separate native entry point.
  /// </summary>
  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_ConnectedFaceSet aOuter) {
    OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Init__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aOuter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the outer boundary after construction.
  /// </summary>
  public void SetOuter(StepShape_ConnectedFaceSet aOuter) {
    OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_SetOuter(swigCPtr, Standard.Standard_Transient.getCPtr(aOuter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_ConnectedFaceSet Outer() {
    // The outer boundary is returned as an owning StepShape_ConnectedFaceSet wrapper, whatever
    // overload set it.
    StepShape_ConnectedFaceSet ret = new StepShape_ConnectedFaceSet(OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_Outer(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast of T as an owning StepShape_ManifoldSolidBrep. A pending native
  /// exception is rethrown first.
  /// </summary>
  public static StepShape_ManifoldSolidBrep DownCast(Standard.Standard_Transient T) {
    StepShape_ManifoldSolidBrep ret = new StepShape_ManifoldSolidBrep(OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StepShape_ManifoldSolidBrep_TypeOf(), true);
    return ret;
  }

}

}
