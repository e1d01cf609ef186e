/*
 * Wraps a native three-dimensional vector and its arithmetic. Every public constructor, and every
 * method that yields a vector or an XYZ, wraps the returned pointer as an owning object, so each
 * result must be disposed or left to the finalizer. Several methods come in pairs: Add, Normalize
 * and Rotate change this native vector in place, while Added, Normalized and Rotated return a new
 * wrapper. Calls that take other wrappers pass their handles and then rethrow any exception the
 * native side left pending.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Vec : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Vec(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Vec(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Vec obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Vec() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Vec(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Vec() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs in the body, after the chained constructor has already
  /// wrapped the new native pointer; if it throws, that wrapper is left to its finalizer.
  /// </summary>
  public gp_Vec(gp_Dir V) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_1(gp_Dir.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec(gp_XYZ Coord) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_2(gp_XYZ.getCPtr(Coord)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec(double Xv, double Yv, double Zv) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_3(Xv, Yv, Zv), true) {
  }

  /// <summary>
  /// Builds the vector running from P1 to P2: for P1 (1, 1, 0) and P2 (4, 5, 0) it is (3, 4, 0),
  /// whose Magnitude is 5.
  /// </summary>
  public gp_Vec(gp_Pnt P1, gp_Pnt P2) : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Vec__SWIG_4(gp_Pnt.getCPtr(P1), gp_Pnt.getCPtr(P2)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_X(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Y(swigCPtr);
    return ret;
  }

  public double Z() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Z(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The gp_XYZ is created as owner and without a parent reference, so it does not keep this vector
  /// alive.
  /// </summary>
  public gp_XYZ XYZ() {
    gp_XYZ ret = new gp_XYZ(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_XYZ(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both tolerances go to the native comparison unchanged; this wrapper adds no checks of its own.
  /// </summary>
  public bool IsEqual(gp_Vec Other, double LinearTolerance, double AngularTolerance) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_IsEqual(swigCPtr, gp_Vec.getCPtr(Other), LinearTolerance, AngularTolerance);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Angle(gp_Vec Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Angle(swigCPtr, gp_Vec.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double AngleWithRef(gp_Vec Other, gp_Vec VRef) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_AngleWithRef(swigCPtr, gp_Vec.getCPtr(Other), gp_Vec.getCPtr(VRef));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Magnitude() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Magnitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes this native vector in place; Added returns the sum as a new owning wrapper instead.
  /// </summary>
  public void Add(gp_Vec Other) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Add(swigCPtr, gp_Vec.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Added(gp_Vec Other) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Added(swigCPtr, gp_Vec.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Vec Subtracted(gp_Vec Right) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Subtracted(swigCPtr, gp_Vec.getCPtr(Right)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiplied and Divided take only a number, so they skip the pending-exception check that the
  /// wrapper-argument methods make.
  /// </summary>
  public gp_Vec Multiplied(double Scalar) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Multiplied(swigCPtr, Scalar), true);
    return ret;
  }

  public gp_Vec Divided(double Scalar) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Divided(swigCPtr, Scalar), true);
    return ret;
  }

  /// <summary>
  /// Crossed of (1, 0, 0) with (0, 1, 0) gives (0, 0, 1), returned as a new owning wrapper.
  /// </summary>
  public gp_Vec Crossed(gp_Vec Right) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Crossed(swigCPtr, gp_Vec.getCPtr(Right)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dot of (1, 2, 3) with (4, 5, 6) is 4 + 10 + 18 = 32.
  /// </summary>
  public double Dot(gp_Vec Other) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Dot(swigCPtr, gp_Vec.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Normalize() {
    SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Normalize(swigCPtr);
  }

  public gp_Vec Normalized() {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Normalized(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Rotate turns this vector in place by Ang about the axis A1; Rotated returns the turned result
  /// as a new wrapper.
  /// </summary>
  public void Rotate(gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Rotate(swigCPtr, gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Vec Rotated(gp_Ax1 A1, double Ang) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Rotated(swigCPtr, gp_Ax1.getCPtr(A1), Ang), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Vec Transformed(gp_Trsf T) {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_Transformed(swigCPtr, gp_Trsf.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp_Vec MakeCopy() {
    gp_Vec ret = new gp_Vec(SWIG.OCCwrapCSharpPINVOKE.gp_Vec_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference shares this wrapper and its native vector; AsCopy calls MakeCopy and so returns an
  /// owning copy that can be disposed on its own.
  /// </summary>
  public struct CRef {
    public gp_Vec Ptr;
    public CRef(gp_Vec ptr) {Ptr = ptr;}
    public gp_Vec AsReference()  {return Ptr;}
    public gp_Vec AsCopy()       {return Ptr.MakeCopy();}
  }

  /// <summary>
  /// Lets callers write v / 2 in place of v.Divided(2); for v = (2, 4, 6) the result is a new
  /// wrapper holding (1, 2, 3).
  /// </summary>
  public static gp_Vec operator /(gp_Vec V, double Scalar) {
    return V.Divided(Scalar);
  }

}

}
