/*
 * Managed wrapper for a native faceted B-rep solid that adds no data of its own. Its content comes
 * through the manifold solid B-rep base. It provides only constructors and its own DynamicType,
 * TypeOf and DownCast bindings, so type queries report this subtype rather than the base.
 */
namespace StepShape {
public class StepShape_FacetedBrep : StepShape_ManifoldSolidBrep {
  internal StepShape_FacetedBrep(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
private void ensureTransientInheritance() { checkTransientInheritance(); }

  public StepShape_FacetedBrep() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_FacetedBrep(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepShape_FacetedBrep DownCast(Standard.Standard_Transient T) {
    // Wraps the native cast result as an owning FacetedBrep wrapper and rethrows any native
    // exception raised by the cast.
    StepShape_FacetedBrep ret = new StepShape_FacetedBrep(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_FacetedBrep_TypeOf(), true);
    return ret;
  }

}

}
