/*
 * Wraps a native tangential-deflection object behind a handle, for curves given as either a 3D
 * adaptor or a 2D adaptor. Each constructor calls a native factory and keeps the returned pointer
 * together with an ownership flag. Each instance method then passes that pointer and its
 * marshalled arguments to a matching entry point, and Dispose releases the native object at most
 * once. Constructors, Initialize and AddPoint then check for a pending exception recorded by the
 * native side and rethrow it. NbPoints, Parameter, Value and ArcAngularStep return the native
 * result without that check.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;
using Adaptor3d;
using Adaptor2d;
using gp;

namespace GCPnts {

/// <summary>
/// Owns or borrows one native object. Every public member except the static ArcAngularStep works
/// through the pointer held in swigCPtr, so calling them after Dispose sends a zero pointer to the
/// native side.
/// </summary>
public class GCPnts_TangentialDeflection : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable during a
  /// P/Invoke call and the finalizer cannot run mid-call. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so no later path deletes the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. It keeps Parent reachable for as long as this object is, so
  /// the garbage collector cannot finalize the owner before this borrowed view.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it. The
  /// public constructors all pass true here.
  /// </summary>
  internal GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Borrowing variant: when cMemoryOwn is false it stores Parent so the owner outlives this
  /// wrapper. When it is true, Parent is ignored and swigParent stays null.
  /// </summary>
  internal GCPnts_TangentialDeflection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle
  /// instead of throwing, so a null curve or point reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GCPnts_TangentialDeflection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; it runs the same Dispose logic as a
  /// manual call.
  /// </summary>
  ~GCPnts_TangentialDeflection() {
    Dispose();
  }

  /// <summary>
  /// Idempotent release. First call with an owned, non-zero handle: the flag is set to false, the
  /// native delete runs, and the handle is zeroed. A second call sees a zero handle and skips
  /// straight to SuppressFinalize. A borrowed wrapper only zeroes its handle and never deletes.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the instance serializes a user-thread Dispose with any other Dispose call on the
    // same object. Without it, two callers could both see a non-zero handle and both delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Called only while swigCMemOwn was true, and the flag was already cleared on the line
          // above.
          OCCwrapCSharpPINVOKE.delete_GCPnts_TangentialDeflection(swigCPtr);
        }
        // Zeroed even for borrowed pointers, so later method calls on this wrapper no longer reach
        // the parent's native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the finalizer never
      // runs after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native object with no curve. A curve reaches it only through one of the Initialize
  /// overloads.
  /// </summary>
  public GCPnts_TangentialDeflection() : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_0(), true) {
  }

  /// <summary>
  /// 3D overloads covering the whole curve. Each shorter overload maps to a different native entry
  /// point rather than forwarding here, so omitted trailing arguments (theMinLen, UTol,
  /// MinimumOfPoints) take whatever values that entry point uses.
  /// </summary>
  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_1(Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen), true) {
    // By the time this check runs, the constructor chain has already stored the pointer with
    // ownership true. If it throws, the caller never receives the object, and the finalizer still
    // releases any native object that was created.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_2(Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_3(Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_4(Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range variants: FirstParameter and LastParameter are forwarded unchanged after the curve. They
  /// are not validated on this side, so their order and range are whatever the native side accepts.
  /// </summary>
  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_5(Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_6(Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_7(Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_8(Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 2D counterparts of the constructors above. They differ only in taking an Adaptor2d_Curve2d and
  /// calling the separately numbered native factories.
  /// </summary>
  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_9(Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_10(Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_11(Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_12(Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 2D range variant with every optional argument supplied, mirroring the 3D range overload at the
  /// top of its group.
  /// </summary>
  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_13(Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_14(Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_15(Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GCPnts_TangentialDeflection(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection) : this(OCCwrapCSharpPINVOKE.new_GCPnts_TangentialDeflection__SWIG_16(Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reinitializes the native object this wrapper already holds, so no new native object is created
  /// and ownership is unchanged. The overload set mirrors the constructors, but the native
  /// entry-point numbers are offset, so each overload must keep its own suffix.
  /// </summary>
  public void Initialize(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_0(swigCPtr, Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_1(swigCPtr, Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_2(swigCPtr, Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double AngularDeflection, double CurvatureDeflection) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_3(swigCPtr, Adaptor3d_Curve.getCPtr(C), AngularDeflection, CurvatureDeflection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 3D range variant of Initialize. The parameter bounds are forwarded in the same position as in
  /// the matching constructor.
  /// </summary>
  public void Initialize(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_4(swigCPtr, Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_5(swigCPtr, Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_6(swigCPtr, Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor3d_Curve C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_7(swigCPtr, Adaptor3d_Curve.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 2D Initialize overloads. The curve is converted with Adaptor2d_Curve2d.getCPtr, so a null
  /// curve is passed on as a null pointer here too.
  /// </summary>
  public void Initialize(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_8(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_9(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_10(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection, MinimumOfPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double AngularDeflection, double CurvatureDeflection) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_11(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), AngularDeflection, CurvatureDeflection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// 2D range variant with all optional arguments. It ends the Initialize series at entry point 15,
  /// while the matching constructor uses factory 13.
  /// </summary>
  public void Initialize(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol, double theMinLen) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_12(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol, theMinLen);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints, double UTol) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_13(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints, UTol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection, int MinimumOfPoints) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_14(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection, MinimumOfPoints);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(Adaptor2d_Curve2d C, double FirstParameter, double LastParameter, double AngularDeflection, double CurvatureDeflection) {
    OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Initialize__SWIG_15(swigCPtr, Adaptor2d_Curve2d.getCPtr(C), FirstParameter, LastParameter, AngularDeflection, CurvatureDeflection);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a point by its native pointer, together with its parameter and a replace flag, to the
  /// native object. The returned int comes straight from native code and its meaning is not
  /// interpreted here.
  /// </summary>
  public int AddPoint(gp_Pnt thePnt, double theParam, bool theIsReplace) {
    int ret = OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_AddPoint__SWIG_0(swigCPtr, gp_Pnt.getCPtr(thePnt), theParam, theIsReplace);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form that calls a separate native entry point instead of supplying theIsReplace
  /// itself, so the value used for that flag is the native side's choice.
  /// </summary>
  public int AddPoint(gp_Pnt thePnt, double theParam) {
    int ret = OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_AddPoint__SWIG_1(swigCPtr, gp_Pnt.getCPtr(thePnt), theParam);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the count straight from native state, so it reflects the most recent constructor,
  /// Initialize or AddPoint call on this object. There is no pending-exception check.
  /// </summary>
  public int NbPoints() {
    int ret = OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_NbPoints(swigCPtr);
    return ret;
  }

  public double Parameter(int I) {
    double ret = OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Parameter(swigCPtr, I);
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each call yields a separate gp_Pnt wrapper
  /// that deletes its own native point when disposed or finalized. The caller should dispose it.
  /// </summary>
  public gp_Pnt Value(int I) {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_Value(swigCPtr, I), true);
    return ret;
  }

  /// <summary>
  /// Static: no instance pointer is passed, so it can be called without constructing or
  /// initializing an object. All four doubles are forwarded unchanged and the result is returned as
  /// is, without a pending-exception check.
  /// </summary>
  public static double ArcAngularStep(double theRadius, double theLinearDeflection, double theAngularDeflection, double theMinLength) {
    double ret = OCCwrapCSharpPINVOKE.GCPnts_TangentialDeflection_ArcAngularStep(theRadius, theLinearDeflection, theAngularDeflection, theMinLength);
    return ret;
  }
}

}
