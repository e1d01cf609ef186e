/*
 * Wraps a native three-component vector held behind an unmanaged pointer and forwards every
 * coordinate read, write and test to a SWIG.OCCwrapCSharpPINVOKE entry point that receives the
 * stored handle. The public constructors and MakeCopy create owning wrappers, while the internal
 * constructors can also borrow memory and keep a parent wrapper alive. Dispose runs either
 * explicitly or from the finalizer; it deletes owned memory at most once and then zeroes the
 * handle. Calls that pass other wrappers, or ref arguments, check afterwards for an exception that
 * native code left pending and rethrow it here.
 */
namespace Graphic3d {
using System;
using System.Runtime.InteropServices;

public class Graphic3d_Vector : IDisposable {
  /// <summary>
  /// Native pointer for this instance; it becomes IntPtr.Zero after Dispose, and any later call
  /// passes that zero handle on.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;
  internal Graphic3d_Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal Graphic3d_Vector(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // A parent is kept only for borrowed memory, so the wrapper that owns that memory stays
    // reachable and is not collected while this view exists.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so static methods such as IsParallel
  /// forward null as a null native pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Graphic3d_Vector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit call and the finalizer from both passing the zero check;
    // resetting the handle makes repeat calls no-ops, and SuppressFinalize stops the finalizer
    // from running afterwards.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Graphic3d_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Graphic3d_Vector() : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_0(), true) {
  }

  public Graphic3d_Vector(double AX, double AY, double AZ) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_1(AX, AY, AZ), true) {
  }

  public Graphic3d_Vector(SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint1, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint2) : this(SWIG.OCCwrapCSharpPINVOKE.new_Graphic3d_Vector__SWIG_2(SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint1), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint2)), true) {
      // The native constructor may record an error; it is thrown here only after the wrapper has
      // been built around the returned pointer.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Normalize() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_Normalize(swigCPtr);
  }

  public  void SetCoord(double Xnew, double Ynew, double Znew) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetCoord(swigCPtr, Xnew, Ynew, Znew);
  }

  public  void SetXCoord(double Xnew) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetXCoord(swigCPtr, Xnew);
  }

  public  void SetYCoord(double Ynew) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetYCoord(swigCPtr, Ynew);
  }

  public  void SetZCoord(double Znew) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_SetZCoord(swigCPtr, Znew);
  }

  public  void Coord(ref double AX, ref double AY, ref double AZ) {
    // The doubles go by ref straight to native code, so the caller's own variables receive the
    // three coordinates.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_Coord(swigCPtr, ref AX, ref AY, ref AZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool IsNormalized() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_IsNormalized(swigCPtr);
    return ret;
  }

  public  bool LengthZero() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_LengthZero(swigCPtr);
    return ret;
  }

  public  double X() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_X(swigCPtr);
    return ret;
  }

  public  double Y() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_Y(swigCPtr);
    return ret;
  }

  public  double Z() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_Z(swigCPtr);
    return ret;
  }

  public static bool IsParallel(Graphic3d_Vector AV1, Graphic3d_Vector AV2) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_IsParallel(Graphic3d_Vector.getCPtr(AV1), Graphic3d_Vector.getCPtr(AV2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double NormeOf(double AX, double AY, double AZ) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_NormeOf__SWIG_0(AX, AY, AZ);
    return ret;
  }

  public static double NormeOf(Graphic3d_Vector AVector) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_NormeOf__SWIG_1(Graphic3d_Vector.getCPtr(AVector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  Graphic3d_Vector MakeCopy() {
    // The returned pointer is wrapped as owned, so disposing the copy frees only the copy,
    // whatever happens to this instance.
    Graphic3d_Vector ret = new Graphic3d_Vector(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Vector_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference hands out the same instance, so changes made through it affect Ptr, while AsCopy
  /// goes through MakeCopy; a null Ptr makes AsCopy throw NullReferenceException.
  /// </summary>
  public struct CRef {
    public Graphic3d_Vector Ptr;
    public CRef(Graphic3d_Vector ptr) { Ptr = ptr; }
    public Graphic3d_Vector AsReference() { return Ptr; }
    public Graphic3d_Vector AsCopy() { return Ptr.MakeCopy(); }
  }

}
}
