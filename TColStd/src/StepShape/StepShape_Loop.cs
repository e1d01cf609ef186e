/*
 * Wraps a raw native pointer as a loop, with an ownership flag for the base.
 */
namespace StepShape {
  public partial class StepShape_Loop : StepShape_TopologicalRepresentationItem {
    internal StepShape_Loop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
