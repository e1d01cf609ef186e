/*
 * Base proxy for native transients: it stores the native pointer with an ownership flag, releases
 * it through Dispose or the finalizer, and offers the type queries and checked cast that
 * subclasses override or hide. The pointer field is protected so subclasses can pass it straight
 * to their own native calls.
 */
namespace Standard {

using System;
using System.Runtime.InteropServices;

public class Standard_Transient : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;   // released after this proxy's own reference

  internal Standard_Transient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Standard_Transient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Standard_Transient() {
    Dispose();
  }

  // The proxy owns one heap Handle slot; deleting it releases one reference.
  public virtual void Dispose() {
    // Locking serializes an explicit Dispose with the finalizer; zeroing the handle afterwards
    // makes later calls skip the release, and the parent is disposed only on the owning path.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Standard_Transient(swigCPtr);
          (swigParent as IDisposable)?.Dispose();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  protected virtual void disposeUnused() {
  }

  protected virtual void checkTransientInheritance() {
  }

  public bool IsNull() {
    // Asks the native side whether the handle is empty; a proxy that has already been disposed
    // passes a zero handle here.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_IsNull(swigCPtr);
    return ret;
  }

  public virtual Standard_Type DynamicType() {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard_Transient DownCast(Standard_Transient T) {
    Standard_Transient ret = new Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_DownCast(Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Standard_Transient_TypeOf(), true);
    return ret;
  }

}

}
