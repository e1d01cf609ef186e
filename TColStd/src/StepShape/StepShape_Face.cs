/*
 * Adopts a raw native pointer as a face and forwards ownership to the base.
 */
namespace StepShape {
  public partial class StepShape_Face : StepShape_TopologicalRepresentationItem {
    internal StepShape_Face(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
