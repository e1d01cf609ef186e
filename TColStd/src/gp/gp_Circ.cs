/*
 * Wraps a native object defined by a gp_Ax2 position and a radius. Location and Position return
 * fresh owning wrappers, Radius returns a plain double, and SetRadius writes into the native
 * object. Contains tests a point against a linear tolerance. CRef lets callers choose between
 * sharing this wrapper and taking a separately owned copy.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Circ : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Circ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Circ(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Circ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Circ() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Circ(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Circ() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_0(), true) {
  }

  /// <summary>
  /// A2 is passed by native pointer and Radius is passed unchanged, with no range check in .NET.
  /// Any native error is rethrown after the pointer is stored.
  /// </summary>
  public gp_Circ(gp_Ax2 A2, double Radius) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Circ__SWIG_1(gp_Ax2.getCPtr(A2), Radius), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SetRadius changes this native object in place, so later Radius calls, and any holder of this
  /// same wrapper, see the new value.
  /// </summary>
  public void SetRadius(double Radius) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Circ_SetRadius(swigCPtr, Radius);
  }

  public gp_Pnt Location() {
    gp_Pnt ret = new gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Location(swigCPtr), true);
    return ret;
  }

  public gp_Ax2 Position() {
    gp_Ax2 ret = new gp_Ax2(SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Position(swigCPtr), true);
    return ret;
  }

  public double Radius() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Radius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// LinearTolerance goes to the native test as given. The answer is computed from the current
  /// native state on every call.
  /// </summary>
  public bool Contains(gp_Pnt P, double LinearTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Circ_Contains(swigCPtr, gp_Pnt.getCPtr(P), LinearTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owning, so the caller must dispose it separately from this object.
  /// </summary>
  public gp_Circ MakeCopy() {
    gp_Circ ret = new gp_Circ(SWIG.OCCwrapCSharpPINVOKE.gp_Circ_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference returns the same wrapper, so changes made through it reach the same native object.
  /// AsCopy calls MakeCopy and returns a separately owned wrapper.
  /// </summary>
  public struct CRef {
    public gp_Circ Ptr;
    public CRef(gp_Circ ptr) {Ptr = ptr;}
    public gp_Circ AsReference()  {return Ptr;}
    public gp_Circ AsCopy()       {return Ptr.MakeCopy();}
  }

}

}
