/*
 * Adopts an existing native pointer; both the public constructor and DownCast build their wrappers
 * through it.
 */
namespace StepShape {
  public partial class StepShape_ClosedShell : StepShape_ConnectedFaceSet {
    internal StepShape_ClosedShell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected override void disposeUnused() {
    }
}
}
