/*
 * Managed base wrapper for a native one-variable law function that exposes evaluation (value and
 * derivatives), continuity and interval queries, trimming and bounds. Each call is forwarded
 * through OCCwrapCSharpPINVOKE with this object's native pointer. Members are virtual so that
 * subclasses such as Law_BSpFunc can override them to call their own native entry points. Several
 * calls check SWIGPendingException afterwards and rethrow a native error as a managed exception.
 */
using System;

namespace Law {
  public class Law_Function : MMgt.MMgt_TShared {
    internal Law_Function(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
    }

    private void ensureTransientInheritance() {
      checkTransientInheritance();
    }

    public virtual GeomAbs.GeomAbs_Shape Continuity() {
      GeomAbs.GeomAbs_Shape ret = (GeomAbs.GeomAbs_Shape)SWIG.OCCwrapCSharpPINVOKE.Law_Function_Continuity(swigCPtr);
      return ret;
    }

    public virtual int NbIntervals(GeomAbs.GeomAbs_Shape S) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.Law_Function_NbIntervals(swigCPtr, (int)S);
      return ret;
    }

    public virtual void Intervals(ref TColStd.TColStd_Array1OfReal T, GeomAbs.GeomAbs_Shape S) {
      SWIG.OCCwrapCSharpPINVOKE.Law_Function_Intervals(swigCPtr, TColStd.TColStd_Array1OfReal.getCPtr(T), (int)S);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual double Value(double X) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.Law_Function_Value(swigCPtr, X);
      return ret;
    }

    public virtual void D1(double X, ref double F, ref double D) {
      // F and D are passed by ref so that the native call can write its results into the caller's
      // variables.
      SWIG.OCCwrapCSharpPINVOKE.Law_Function_D1(swigCPtr, X, ref F, ref D);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void D2(double X, ref double F, ref double D, ref double D2) {
      SWIG.OCCwrapCSharpPINVOKE.Law_Function_D2(swigCPtr, X, ref F, ref D, ref D2);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual Law_Function Trim(double PFirst, double PLast, double Tol) {
      // The trimmed function comes back as a new owning Law_Function wrapper, separate from this
      // one.
      Law_Function ret = new Law_Function(SWIG.OCCwrapCSharpPINVOKE.Law_Function_Trim(swigCPtr, PFirst, PLast, Tol), true);
      return ret;
    }

    public virtual void Bounds(ref double PFirst, ref double PLast) {
      // PFirst and PLast are filled by the native call through ref.
      SWIG.OCCwrapCSharpPINVOKE.Law_Function_Bounds(swigCPtr, ref PFirst, ref PLast);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_Function_DynamicType(swigCPtr), true);
      return ret;
    }

    public static new Law_Function DownCast(Standard.Standard_Transient T) {
      // Wraps the native cast of T's handle as an owning Law_Function; use it to regain the
      // function type from a Standard_Transient reference.
      Law_Function ret = new Law_Function(SWIG.OCCwrapCSharpPINVOKE.Law_Function_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Standard.Standard_Type TypeOf() {
      // This method is static and hidden with new, so the type returned depends on the
      // compile-time class named, unlike DynamicType, which asks the native object.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Law_Function_TypeOf(), true);
      return ret;
    }
  }
}
