/*
 * Wraps a native OSD object and exposes static calls that forward directly to native entry points
 * for signal setup, available-memory queries, sleeping, string-to-real parsing and splitting a
 * double into exponent and mantissa. Instances hold only a HandleRef and an ownership flag. Native
 * memory is released only when this wrapper owns it, either through an explicit Dispose or through
 * the finalizer.
 */
namespace OSD {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class OSD : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holding the parent keeps it reachable, so it is not collected while this non-owning wrapper
  /// still uses the pointer it lent.
  /// </summary>
  protected object swigParent;

  internal OSD(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal OSD(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(OSD obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a later Dispose, such as one from the
          // finalizer, cannot delete the same native object twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even for non-owning or already-zeroed wrappers, so the finalizer is skipped once
      // Dispose has run.
      GC.SuppressFinalize(this);
    }
  }

  public static void SetSignal(bool theFloatingSignal) {
    OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_0(theFloatingSignal);
  }

  public static void SetSignal() {
    OCCwrapCSharpPINVOKE.OSD_SetSignal__SWIG_1();
  }

  public static int AvailableMemory() {
    int ret = OCCwrapCSharpPINVOKE.OSD_AvailableMemory();
    return ret;
  }

  public static void SecSleep(int aDelay) {
    OCCwrapCSharpPINVOKE.OSD_SecSleep(aDelay);
  }

  public static void MilliSecSleep(int aDelay) {
    OCCwrapCSharpPINVOKE.OSD_MilliSecSleep(aDelay);
  }

  public static bool CStringToReal(string aString, ref double aReal) {
    bool ret = OCCwrapCSharpPINVOKE.OSD_CStringToReal(aString, ref aReal);
    // The native side records errors as a pending exception, which is rethrown here instead of
    // returning the result.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsDivisible(double aDividend, double aDivisor) {
    bool ret = OCCwrapCSharpPINVOKE.OSD_IsDivisible(aDividend, aDivisor);
    return ret;
  }

  public static int GetExponent(double aReal) {
    int ret = OCCwrapCSharpPINVOKE.OSD_GetExponent(aReal);
    return ret;
  }

  public static double GetMantissa(double aReal) {
    double ret = OCCwrapCSharpPINVOKE.OSD_GetMantissa(aReal);
    return ret;
  }

  public static void ControlBreak() {
    OCCwrapCSharpPINVOKE.OSD_ControlBreak();
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so disposing the wrapper deletes it.
  /// </summary>
  public OSD() : this(OCCwrapCSharpPINVOKE.new_OSD(), true) {
  }

}

}
