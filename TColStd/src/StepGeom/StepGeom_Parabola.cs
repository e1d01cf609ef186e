/*
 * Wraps a native parabola entity through its handle, forwarding each public method to
 * SWIG.OCCwrapCSharpPINVOKE with swigCPtr. The parameterless constructor creates and owns the
 * native object. Init sets the name, placement and focal distance, and SetFocalDist and FocalDist
 * later change or read that single value. Both Init overloads and DownCast rethrow a pending
 * native exception, while the other calls do not check.
 */
namespace StepGeom {
  using System;
  
  public class StepGeom_Parabola : StepGeom_Conic {
    internal StepGeom_Parabola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }
    
    public StepGeom_Parabola() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Parabola(), true) {
    }

    /// <summary>
    /// Overrides the two-argument conic Init. The focal distance is not passed here, so it is left
    /// to SetFocalDist or to the three-argument overload.
    /// </summary>
    public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aFocalDist) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aFocalDist);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetFocalDist(double aFocalDist) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_SetFocalDist(swigCPtr, aFocalDist);
    }

    public double FocalDist() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_FocalDist(swigCPtr);
      return ret;
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_DynamicType(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Wraps whatever pointer the native downcast returns in a new owning StepGeom_Parabola, then
    /// rethrows any pending native exception.
    /// </summary>
    public static StepGeom_Parabola DownCast(Standard.Standard_Transient T) {
      StepGeom_Parabola ret = new StepGeom_Parabola(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Parabola_TypeOf(), true);
      return ret;
    }

  }

}
