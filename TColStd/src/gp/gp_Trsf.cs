/*
 * Wraps a native transformation that starts from the default constructor and is then set in place
 * by SetMirror, SetRotation or one of the SetTranslation overloads. Each setter passes its
 * argument wrappers' handles and rethrows any exception the native side left pending. MakeCopy and
 * the nested CRef let callers choose between sharing this native object and owning a separate one.
 */
namespace gp {

using System;
using System.Runtime.InteropServices;

public class gp_Trsf : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal gp_Trsf(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal gp_Trsf(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(gp_Trsf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~gp_Trsf() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_gp_Trsf(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public gp_Trsf() : this(SWIG.OCCwrapCSharpPINVOKE.new_gp_Trsf(), true) {
  }

  public void SetMirror(gp_Ax1 A1) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetMirror(swigCPtr, gp_Ax1.getCPtr(A1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(gp_Ax1 A1, double Ang) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetRotation(swigCPtr, gp_Ax1.getCPtr(A1), Ang);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(gp_Vec V) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_0(swigCPtr, gp_Vec.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslation(gp_Pnt P1, gp_Pnt P2) {
    SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_SetTranslation__SWIG_1(swigCPtr, gp_Pnt.getCPtr(P1), gp_Pnt.getCPtr(P2));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public gp_Trsf MakeCopy() {
    // The returned wrapper is created as owner, so its own Dispose or finalizer frees the native
    // object that MakeCopy returned.
    gp_Trsf ret = new gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.gp_Trsf_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AsReference hands back the same wrapper, so later setters affect every holder; AsCopy goes
  /// through MakeCopy, and with a null Ptr it throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public gp_Trsf Ptr;
    public CRef(gp_Trsf ptr) {Ptr = ptr;}
    public gp_Trsf AsReference()  {return Ptr;}
    public gp_Trsf AsCopy()       {return Ptr.MakeCopy();}
  }

}

}
