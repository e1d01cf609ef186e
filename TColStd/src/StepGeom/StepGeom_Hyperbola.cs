/*
 * Wraps a native hyperbola entity behind a handle: each public method forwards to a
 * SWIG.OCCwrapCSharpPINVOKE function with swigCPtr as the target. The parameterless constructor
 * creates the native object and marks the wrapper as its owner. Init then sets the name, placement
 * and both semi-axes, and the setters and getters replace or read single values afterwards. Calls
 * that pass object handles check for a pending native exception and rethrow it in managed code.
 */
namespace StepGeom {
  using System;
  
  public class StepGeom_Hyperbola : StepGeom_Conic {
    internal StepGeom_Hyperbola(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }
    
    public StepGeom_Hyperbola() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Hyperbola(), true) {
    }

    /// <summary>
    /// Overrides the two-argument conic Init and passes only the name and placement. The semi-axis
    /// values are not part of this call, so they are left to SetSemiAxis and SetSemiImagAxis or to
    /// the four-argument overload.
    /// </summary>
    public override void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition) {
      // The placement is converted with its own getCPtr, while the name goes through
      // Standard_Transient.getCPtr.
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_Axis2Placement aPosition, double aSemiAxis, double aSemiImagAxis) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), StepGeom_Axis2Placement.getCPtr(aPosition), aSemiAxis, aSemiImagAxis);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a plain double, so unlike Init no pending native exception is checked after the call.
    /// </summary>
    public void SetSemiAxis(double aSemiAxis) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SetSemiAxis(swigCPtr, aSemiAxis);
    }

    public double SemiAxis() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SemiAxis(swigCPtr);
      return ret;
    }

    public void SetSemiImagAxis(double aSemiImagAxis) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SetSemiImagAxis(swigCPtr, aSemiImagAxis);
    }

    public double SemiImagAxis() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_SemiImagAxis(swigCPtr);
      return ret;
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_DynamicType(swigCPtr), true);
      return ret;
    }

    public static StepGeom_Hyperbola DownCast(Standard.Standard_Transient T) {
      StepGeom_Hyperbola ret = new StepGeom_Hyperbola(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Hyperbola_TypeOf(), true);
      return ret;
    }

  }

}
