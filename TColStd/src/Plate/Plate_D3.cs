/*
 * Wraps a native Plate_D3 object through P/Invoke calls. It can be built from four gp_XYZ values,
 * copied from another instance, or cloned with MakeCopy. swigCMemOwn decides whether Dispose
 * deletes the native object. A non-owning wrapper can also keep a reference to a parent object.
 */
using System;
using System.Runtime.InteropServices;

namespace Plate {

public class Plate_D3 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Plate_D3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Plate_D3(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers, which keeps it reachable for as long as
    // this wrapper exists.
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(Plate_D3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Plate_D3() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated Dispose or finalizer calls free
  /// the object at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Plate_D3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public struct CRef {
    public Plate.Plate_D3 Ptr;
    public CRef(Plate.Plate_D3 ptr){Ptr = ptr;}
    public Plate.Plate_D3 AsReference() {
      return Ptr;
    }
    public Plate.Plate_D3 AsCopy() {
      return Ptr.MakeCopy();
    }
  }


  /// <summary>
  /// Each vector is passed as its native pointer. An error raised during native construction is
  /// thrown after the wrapper is created.
  /// </summary>
  public Plate_D3(gp.gp_XYZ duuu, gp.gp_XYZ duuv, gp.gp_XYZ duvv, gp.gp_XYZ dvvv) : this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D3__SWIG_0(gp.gp_XYZ.getCPtr(duuu), gp.gp_XYZ.getCPtr(duuv), gp.gp_XYZ.getCPtr(duvv), gp.gp_XYZ.getCPtr(dvvv)), true) {
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If arg0 is null, getCPtr passes a zero pointer to the native copy constructor.
  /// </summary>
  public Plate_D3(Plate.Plate_D3 arg0) : this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_D3__SWIG_1(Plate_D3.getCPtr(arg0)), true) {
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plate_D3 MakeCopy() {
    Plate_D3 ret = new Plate_D3(SWIG.OCCwrapCSharpPINVOKE.Plate_D3_MakeCopy(swigCPtr), true);
    return ret;
  }

}

}
