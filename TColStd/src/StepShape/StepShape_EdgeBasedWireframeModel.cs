/*
 * Wraps a raw native pointer as a wireframe model, handing the pointer and the ownership flag to
 * the geometric base.
 */
namespace StepShape {
  public partial class StepShape_EdgeBasedWireframeModel : StepGeom.StepGeom_GeometricRepresentationItem {
    internal StepShape_EdgeBasedWireframeModel(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
