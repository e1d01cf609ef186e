/*
 * Wraps a native STEP topological vertex for .NET, with construction, runtime type queries and a
 * down-cast from a transient handle, each forwarded through the SWIG P/Invoke layer.
 */
namespace StepShape {
    public class StepShape_Vertex : StepShape_TopologicalRepresentationItem {
        internal StepShape_Vertex(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

  public StepShape_Vertex() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Vertex(), true) {
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepShape_Vertex DownCast(Standard.Standard_Transient T) {
    // getCPtr turns a null T into a zero handle before the native cast. Any pending native error
    // is rethrown after the result has been wrapped.
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_Vertex_TypeOf(), true);
    return ret;
  }

}
}
