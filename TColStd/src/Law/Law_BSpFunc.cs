/*
 * Wraps a native law function built from a B-spline so managed code can evaluate it, query its
 * continuity and intervals, trim it and replace its curve. Each method passes this object's native
 * pointer (swigCPtr) to a matching OCCwrapCSharpPINVOKE entry point. Several methods then check
 * SWIGPendingException and rethrow a native error as a managed exception. Native objects that come
 * back are wrapped with ownership set to true.
 */
using System;

namespace Law {
  public class Law_BSpFunc : Law_Function {
    /// <summary>
    /// Adopts an existing native object; cMemoryOwn tells the base wrapper whether this instance
    /// owns that native memory.
    /// </summary>
    internal Law_BSpFunc(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public Law_BSpFunc() : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpFunc__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds the native object from C's native handle and the First..Last parameter range. A
    /// native failure is left pending by the PInvoke layer and is rethrown here once the chained
    /// constructor returns.
    /// </summary>
    public Law_BSpFunc(Law_BSpline C, double First, double Last) : this(SWIG.OCCwrapCSharpPINVOKE.new_Law_BSpFunc__SWIG_1(Standard.Standard_Transient.getCPtr(C), First, Last), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override GeomAbs.GeomAbs_Shape Continuity() {
      // The native enum comes back as an int and is cast straight to GeomAbs_Shape, so the managed
      // enum values must match the native ones.
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Continuity(swigCPtr);
      return ret;
    }

    public override int NbIntervals(GeomAbs.GeomAbs_Shape S) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_NbIntervals(swigCPtr, (int)S);
      return ret;
    }

    public override void Intervals(ref TColStd.TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
      // T is passed by its native pointer, so the native side fills the caller's array in place;
      // the ref on T is never reassigned here.
      SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Intervals(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override double Value(double X) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Value(swigCPtr, X);
      return ret;
    }

    public override void D1(double X, ref double F, ref double D) {
      SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_D1(swigCPtr, X, ref F, ref D);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void D2(double X, ref double F, ref double D, ref double D2) {
      SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_D2(swigCPtr, X, ref F, ref D, ref D2);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Law_Function Trim(double PFirst, double PLast, double Tol) {
      // The result is wrapped as a plain Law_Function that owns its native object; to reach
      // Law_BSpFunc members on it, pass it through DownCast.
      Law_Function ret = new Law_Function(SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Trim(swigCPtr, PFirst, PLast, Tol), true);
      return ret;
    }

    public override void Bounds(ref double PFirst, ref double PLast) {
      SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Bounds(swigCPtr, ref PFirst, ref PLast);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Law_BSpline Curve() {
      // Each call returns a new owning wrapper around the native curve handle, a different managed
      // instance from the Law_BSpline given to the constructor or SetCurve.
      Law_BSpline ret = new Law_BSpline(SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_Curve(swigCPtr), true);
      return ret;
    }

    public void SetCurve(Law_BSpline C) {
      SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_SetCurve(swigCPtr, Standard.Standard_Transient.getCPtr(C));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_DynamicType(swigCPtr), true);
      return ret;
    }

    public static new Law_BSpFunc DownCast(Standard.Standard_Transient T) {
      // Asks the native side to cast T's handle and wraps the result as an owning Law_BSpFunc.
      Law_BSpFunc ret = new Law_BSpFunc(SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_BSpFunc_TypeOf(), true);
      return ret;
    }
  }
}
