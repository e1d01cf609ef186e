/*
 * Links an edge set wrapper to a raw native pointer and records whether the wrapper owns it.
 */
namespace StepShape {
  public partial class StepShape_ConnectedEdgeSet : StepShape_TopologicalRepresentationItem {
    internal StepShape_ConnectedEdgeSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
