/*
 * Wraps a raw native pointer as an edge loop with the given ownership.
 */
namespace StepShape {
  public partial class StepShape_EdgeLoop : StepShape_Loop {
    internal StepShape_EdgeLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
