/*
 * Lets an edge wrapper, or a subclass wrapper, adopt a raw native pointer.
 */
namespace StepShape {
  public partial class StepShape_Edge : StepShape_TopologicalRepresentationItem {
    internal StepShape_Edge(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
