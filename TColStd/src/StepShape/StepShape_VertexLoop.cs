/*
 * Wraps a native vertex loop, a loop that holds a single vertex. It is created empty and filled by
 * Init, with either a name alone or a name and a vertex, or by SetLoopVertex. LoopVertex reads the
 * vertex back as a new owning wrapper. Every call forwards swigCPtr to the SWIG P/Invoke layer.
 */
namespace StepShape {
    public class StepShape_VertexLoop : StepShape_Loop {
        internal StepShape_VertexLoop(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
    
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

  public StepShape_VertexLoop() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_VertexLoop(), true) {
  }

  /// <summary>
  /// Overrides the base loop's name-only Init. The overload below also sets the loop vertex in one
  /// call.
  /// </summary>
  public override void Init(TCollection.TCollection_HAsciiString aName) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Init(TCollection.TCollection_HAsciiString aName, StepShape_Vertex aLoopVertex) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aLoopVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the loop's vertex. getCPtr passes a null argument as a zero handle, and native code
  /// decides what happens with it.
  /// </summary>
  public void SetLoopVertex(StepShape_Vertex aLoopVertex) {
    SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_SetLoopVertex(swigCPtr, Standard.Standard_Transient.getCPtr(aLoopVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public StepShape_Vertex LoopVertex() {
    // Each call builds a new owning wrapper around the returned pointer, so disposing that wrapper
    // deletes the native object.
    StepShape_Vertex ret = new StepShape_Vertex(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_LoopVertex(swigCPtr), true);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_DynamicType(swigCPtr), true);
    return ret;
  }

  public static StepShape_VertexLoop DownCast(Standard.Standard_Transient T) {
    StepShape_VertexLoop ret = new StepShape_VertexLoop(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepShape_VertexLoop_TypeOf(), true);
    return ret;
  }

}
}
