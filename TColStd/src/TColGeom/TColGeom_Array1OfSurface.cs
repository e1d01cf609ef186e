/*
 * Wraps a native one-dimensional array of surfaces in a .NET object whose methods forward to
 * P/Invoke calls on OCCwrapCSharpPINVOKE. The native pointer lives in swigCPtr, and swigCMemOwn
 * decides whether Dispose frees it. The public constructors create owning instances, while Assign
 * returns a borrowing one tied to this. Calls that pass a surface or another array rethrow any
 * pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace TColGeom {
public class TColGeom_Array1OfSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed instances, so the owning wrapper stays reachable and is not finalized
  /// while this one still uses its memory.
  /// </summary>
  protected object swigParent;

  internal TColGeom_Array1OfSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColGeom_Array1OfSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TColGeom_Array1OfSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColGeom_Array1OfSurface() {
    Dispose();
  }

  /// <summary>
  /// Locked so the finalizer and an explicit call cannot both delete. Ownership is cleared before
  /// the delete and the handle is zeroed after it, so a second call finds a zero handle and only
  /// suppresses finalization. A borrowed wrapper drops its handle without deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array1OfSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColGeom_Array1OfSurface(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_0(Low, Up), true) {
  }

  public TColGeom_Array1OfSurface(Geom.Geom_Surface Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array1OfSurface__SWIG_1(Standard.Standard_Transient.getCPtr(Item), Low, Up), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Surface V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native Destroy but leaves swigCPtr and swigCMemOwn unchanged, so Dispose still runs
  /// its own path afterwards.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_IsAllocated(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result borrows its pointer with this as parent, so disposing it frees nothing.
  /// </summary>
  public TColGeom_Array1OfSurface Assign(TColGeom_Array1OfSurface Other) {
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Assign(swigCPtr, TColGeom_Array1OfSurface.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, Geom.Geom_Surface Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geom.Geom_Surface Value(int Index) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_Value(swigCPtr, Index), true);
    return ret;
  }

  public Geom.Geom_Surface ChangeValue(int Index) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array1OfSurface_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

}
}
