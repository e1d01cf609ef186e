/*
 * Wraps a native line entity defined by a point and a direction vector, forwarding each public
 * method to SWIG.OCCwrapCSharpPINVOKE with swigCPtr as the target. The parameterless constructor
 * creates the native object, which this wrapper owns. Init supplies the name, point and direction,
 * and SetPnt/SetDir or Pnt/Dir later replace or read one part. Calls that pass object handles
 * rethrow any pending native exception after the native call returns.
 */
namespace StepGeom {
  using System;
  
  public class StepGeom_Line : StepGeom_Curve {
    internal StepGeom_Line(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {

    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }
    
    public StepGeom_Line() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepGeom_Line(), true) {
    }

    /// <summary>
    /// Overrides the curve Init and passes only the name, so the point and direction are left to
    /// SetPnt and SetDir or to the three-argument overload.
    /// </summary>
    public override void Init(TCollection.TCollection_HAsciiString aName) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_Init__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aName));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void Init(TCollection.TCollection_HAsciiString aName, StepGeom_CartesianPoint aPnt, StepGeom_Vector aDir) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_Init__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aName), Standard.Standard_Transient.getCPtr(aPnt), Standard.Standard_Transient.getCPtr(aDir));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetPnt(StepGeom_CartesianPoint aPnt) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_SetPnt(swigCPtr, Standard.Standard_Transient.getCPtr(aPnt));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each call wraps the returned native pointer in a new StepGeom_CartesianPoint that is marked
    /// as owning it, so two calls give two distinct wrapper objects.
    /// </summary>
    public StepGeom_CartesianPoint Pnt() {
      StepGeom_CartesianPoint ret = new StepGeom_CartesianPoint(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_Pnt(swigCPtr), true);
      return ret;
    }

    public void SetDir(StepGeom_Vector aDir) {
      SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_SetDir(swigCPtr, Standard.Standard_Transient.getCPtr(aDir));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No pending-exception check follows this read, unlike SetDir, and the result is likewise a
    /// fresh owning wrapper.
    /// </summary>
    public StepGeom_Vector Dir() {
      StepGeom_Vector ret = new StepGeom_Vector(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_Dir(swigCPtr), true);
      return ret;
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_DynamicType(swigCPtr), true);
      return ret;
    }

    public static StepGeom_Line DownCast(Standard.Standard_Transient T) {
      StepGeom_Line ret = new StepGeom_Line(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepGeom_Line_TypeOf(), true);
      return ret;
    }

  }

}
