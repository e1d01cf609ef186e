/*
 * Wraps a native shape-processing operator whose Perform runs against a ShapeProcess_Context. It
 * hands over the context's native pointer, so the operator works on the same native object that
 * the context's setters configure. The type queries and DownCast follow the same pattern as the
 * context wrapper.
 */
using System;

namespace ShapeProcess {
  public class ShapeProcess_Operator : MMgt.MMgt_TShared {
    internal ShapeProcess_Operator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
      
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }
    /// <summary>
    /// Passes the context's native pointer and returns the native boolean; a native exception
    /// recorded during the call is rethrown first.
    /// </summary>
    public virtual bool Perform(ShapeProcess_Context context) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_Perform(swigCPtr, Standard.Standard_Transient.getCPtr(context));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_DynamicType(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Wraps the native cast result in a new owning operator, rethrowing any pending native
    /// exception before it is returned.
    /// </summary>
    public static ShapeProcess_Operator DownCast(Standard.Standard_Transient T) {
      ShapeProcess_Operator ret = new ShapeProcess_Operator(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Operator_TypeOf(), true);
      return ret;
    }

  }

}
