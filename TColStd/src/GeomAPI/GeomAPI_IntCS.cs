/*
 * Intersects a 3D curve with a 3D surface through a native solver. Construction takes the curve
 * and the surface, IsDone reports whether the computation finished, and NbPoints and Point read
 * the intersection points. The wrapper owns its native object directly through a HandleRef and
 * releases it once through Dispose or the finalizer.
 */
namespace GeomAPI {

using System;
using System.Runtime.InteropServices;

public class GeomAPI_IntCS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field is set only when ownership lies elsewhere; it keeps the owning object from being
  /// collected too early.
  /// </summary>
  protected object swigParent;

  internal GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal GeomAPI_IntCS(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(GeomAPI_IntCS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeomAPI_IntCS() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed after the delete, so a later call, such as one from the finalizer, does
  /// nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_GeomAPI_IntCS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// C and S are passed as transient handle pointers, and any native exception raised during
  /// construction is rethrown.
  /// </summary>
  public GeomAPI_IntCS(Geom.Geom_Curve C, Geom.Geom_Surface S) : this(SWIG.OCCwrapCSharpPINVOKE.new_GeomAPI_IntCS(Standard.Standard_Transient.getCPtr(C), Standard.Standard_Transient.getCPtr(S)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsDone() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_IsDone(swigCPtr);
    return ret;
  }

  public int NbPoints() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_NbPoints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call yields a new owning point wrapper, and Index is forwarded unchecked.
  /// </summary>
  public gp.gp_Pnt Point(int Index) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.GeomAPI_IntCS_Point(swigCPtr, Index), true);
    return ret;
  }

}

}
