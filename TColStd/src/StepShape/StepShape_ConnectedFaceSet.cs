/*
 * Builds face set wrappers around raw native pointers and passes the ownership flag to the base.
 */
namespace StepShape {
  public partial class StepShape_ConnectedFaceSet : StepShape_TopologicalRepresentationItem {
    internal StepShape_ConnectedFaceSet(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
