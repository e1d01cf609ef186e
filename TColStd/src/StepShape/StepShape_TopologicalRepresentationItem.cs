/*
 * Adopts a raw native pointer for the topological item, passing it and the ownership flag to the
 * representation item base.
 */
namespace StepShape {
  public partial class StepShape_TopologicalRepresentationItem : StepRepr.StepRepr_RepresentationItem {
    internal StepShape_TopologicalRepresentationItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
