/*
 * Adopts a raw native pointer as a curve edge and passes ownership to the edge base.
 */
namespace StepShape {
  public partial class StepShape_EdgeCurve : StepShape_Edge {
    internal StepShape_EdgeCurve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
