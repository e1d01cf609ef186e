/*
 * Wraps a native multi-point constraint object so managed code can build it from point, tangent
 * and curvature arrays in 3D and 2D, and then read or replace individual tangent and curvature
 * vectors by index. Every call forwards the native pointer held in swigCPtr to a P/Invoke entry
 * point. Calls that can fail natively then check for a pending exception and rethrow it in managed
 * code. The object must not be used after Dispose, because the pointer is then zero.
 */
namespace AppDef {
  using System;
  using System.Runtime.InteropServices;

public class AppDef_MultiPointConstraint : AppParCurves.AppParCurves_MultiPoint {
  /// <summary>
  /// Pointer to the native object viewed as this derived type; the base class is given a separately
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast entry point, while swigCPtr keeps the
  /// original, so each level addresses the native object as its own type; cMemoryOwn decides
  /// whether Dispose deletes it.
  /// </summary>
  internal AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Same as the two-argument form, but the Parent object is forwarded to the base constructor.
  /// </summary>
  internal AppDef_MultiPointConstraint(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null where a constraint is expected hands the
  /// native side a null pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(AppDef_MultiPointConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if Dispose was never called, the native object is still released when the
  /// wrapper is collected.
  /// </summary>
  ~AppDef_MultiPointConstraint() {
    Dispose();
  }

  /// <summary>
  /// Locking makes concurrent Dispose calls run one after another, so the native delete cannot run
  /// twice at once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. The flag is cleared before the delete,
        // so it is already false when base.Dispose runs.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_AppDef_MultiPointConstraint(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the delete entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed explicitly, the finalizer is not needed and would only repeat the work.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor passes true for ownership, so the wrapper is responsible for freeing
  /// the native object it creates.
  /// </summary>
  public AppDef_MultiPointConstraint() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_0(), true) {
  }

  public AppDef_MultiPointConstraint(int NbPoints, int NbPoints2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_1(NbPoints, NbPoints2d), true) {
  }

  /// <summary>
  /// The native constructor may raise an error, for example on unsuitable arrays; it is recorded as
  /// pending and rethrown once construction returns.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_2(TColgp.TColgp_Array1OfPnt.getCPtr(tabP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt2d tabP) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_3(TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from both 3D and 2D point arrays in one constraint; the arrays are passed by handle to
  /// the native side.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfPnt2d tabP2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_4(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Supplies points, tangent vectors and curvature vectors for both 3D and 2D in a single call.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfPnt2d tabP2d, TColgp.TColgp_Array1OfVec tabVec, TColgp.TColgp_Array1OfVec2d tabVec2d, TColgp.TColgp_Array1OfVec tabCur, TColgp.TColgp_Array1OfVec2d tabCur2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_5(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), TColgp.TColgp_Array1OfVec.getCPtr(tabVec), TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d), TColgp.TColgp_Array1OfVec.getCPtr(tabCur), TColgp.TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfPnt2d tabP2d, TColgp.TColgp_Array1OfVec tabVec, TColgp.TColgp_Array1OfVec2d tabVec2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_6(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), TColgp.TColgp_Array1OfVec.getCPtr(tabVec), TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 3D-only variant with tangents and curvatures; the 2D-only forms below mirror it with the 2D
  /// array types.
  /// </summary>
  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfVec tabVec, TColgp.TColgp_Array1OfVec tabCur) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_7(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfVec.getCPtr(tabVec), TColgp.TColgp_Array1OfVec.getCPtr(tabCur)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt tabP, TColgp.TColgp_Array1OfVec tabVec) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_8(TColgp.TColgp_Array1OfPnt.getCPtr(tabP), TColgp.TColgp_Array1OfVec.getCPtr(tabVec)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt2d tabP2d, TColgp.TColgp_Array1OfVec2d tabVec2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_9(TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppDef_MultiPointConstraint(TColgp.TColgp_Array1OfPnt2d tabP2d, TColgp.TColgp_Array1OfVec2d tabVec2d, TColgp.TColgp_Array1OfVec2d tabCur2d) : this(SWIG.OCCwrapCSharpPINVOKE.new_AppDef_MultiPointConstraint__SWIG_10(TColgp.TColgp_Array1OfPnt2d.getCPtr(tabP2d), TColgp.TColgp_Array1OfVec2d.getCPtr(tabVec2d), TColgp.TColgp_Array1OfVec2d.getCPtr(tabCur2d)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the tangent stored at Index; a native error such as an out-of-range index surfaces as
  /// a managed exception after the call.
  /// </summary>
  public void SetTang(int Index, gp.gp_Vec Tang) {
    SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang(swigCPtr, Index, gp.gp_Vec.getCPtr(Tang));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec Tang(int Index) {
    // The returned vector wraps a new native object owned by the caller, so disposing it does not
    // affect the constraint.
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang(swigCPtr, Index), true);
    return ret;
  }

  public void SetTang2d(int Index, gp.gp_Vec2d Tang2d) {
    SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetTang2d(swigCPtr, Index, gp.gp_Vec2d.getCPtr(Tang2d));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec2d Tang2d(int Index) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Tang2d(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Curvature setters follow the same index and exception pattern as the tangent setters.
  /// </summary>
  public void SetCurv(int Index, gp.gp_Vec Curv) {
    SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv(swigCPtr, Index, gp.gp_Vec.getCPtr(Curv));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec Curv(int Index) {
    gp.gp_Vec ret = new gp.gp_Vec(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv(swigCPtr, Index), true);
    return ret;
  }

  public void SetCurv2d(int Index, gp.gp_Vec2d Curv2d) {
    SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_SetCurv2d(swigCPtr, Index, gp.gp_Vec2d.getCPtr(Curv2d));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp.gp_Vec2d Curv2d(int Index) {
    gp.gp_Vec2d ret = new gp.gp_Vec2d(SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Curv2d(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Answers from the native object's stored state, with no managed caching.
  /// </summary>
  public bool IsTangencyPoint() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsTangencyPoint(swigCPtr);
    return ret;
  }

  public bool IsCurvaturePoint() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_IsCurvaturePoint(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the native object's description to the given native output stream and rethrows any
  /// native error.
  /// </summary>
  public override void Dump(SWIG.SWIGTYPE_p_Standard_OStream o) {
    SWIG.OCCwrapCSharpPINVOKE.AppDef_MultiPointConstraint_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(o));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
