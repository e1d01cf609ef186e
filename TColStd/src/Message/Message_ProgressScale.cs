/*
 * Holds a native progress scale through a HandleRef and manages its lifetime directly instead of
 * through a shared base class. A wrapper either owns the native object, as the public constructor
 * makes it, or borrows it from a parent, as Message_ProgressIndicator.GetScope does. In the
 * borrowed case, the stored parent reference keeps the owner alive. Every getter and setter
 * forwards the pointer to a native function, so the scale's values live only on the native side.
 * Dispose, reached explicitly or from the finalizer, deletes the native object only when owned and
 * then clears the pointer.
 */
namespace Message {
using System;
using System.Runtime.InteropServices;

public class Message_ProgressScale : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed scales and never read; holding the reference stops the garbage collector
  /// from reclaiming the owner while this wrapper lives.
  /// </summary>
  protected object swigParent;

  internal Message_ProgressScale(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Message_ProgressScale(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // An owning wrapper has no owner to keep alive, so Parent is dropped when cMemoryOwn is true.
    if (cMemoryOwn==false) { swigParent = Parent; }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Message_ProgressScale obj) {
    // A null wrapper becomes a zero handle, so the native function receives a null pointer instead
    // of an exception being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Message_ProgressScale() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes a finalizer-thread Dispose with an explicit one on the same object.
    lock(this) {

      // After the first Dispose the handle is zero, so later calls skip deletion and only suppress
      // finalization again.
      if (swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so no later pass can delete the same
          // object a second time.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Message_ProgressScale(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was freed, so a disposed wrapper never reaches the finalizer
      // again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Message_ProgressScale() : this(SWIG.OCCwrapCSharpPINVOKE.new_Message_ProgressScale(), true) {
  }

  public void SetName(string theName) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetName__SWIG_0(swigCPtr, theName);
  }

  public void SetName(TCollection.TCollection_HAsciiString theName) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetName__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(theName));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_HAsciiString GetName() {
    // The returned string wrapper is marked owning, regardless of whether this scale owns its own
    // native object.
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetName(swigCPtr), true);
    return ret;
  }

  public void SetMin(double theMin) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetMin(swigCPtr, theMin);
  }

  public double GetMin() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetMin(swigCPtr);
    return ret;
  }

  public void SetMax(double theMax) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetMax(swigCPtr, theMax);
  }

  public double GetMax() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetMax(swigCPtr);
    return ret;
  }

  public void SetRange(double min, double max) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetRange(swigCPtr, min, max);
  }

  public void SetStep(double theStep) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetStep(swigCPtr, theStep);
  }

  public double GetStep() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetStep(swigCPtr);
    return ret;
  }

  public void SetInfinite(bool theInfinite) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetInfinite__SWIG_0(swigCPtr, theInfinite);
  }

  /// <summary>
  /// This parameterless form calls its own native entry point, so the flag value it sets is decided
  /// natively.
  /// </summary>
  public void SetInfinite() {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetInfinite__SWIG_1(swigCPtr);
  }

  public bool GetInfinite() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetInfinite(swigCPtr);
    return ret;
  }

  public void SetScale(double min, double max, double step, bool theInfinite) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetScale__SWIG_0(swigCPtr, min, max, step, theInfinite);
  }

  public void SetScale(double min, double max, double step) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetScale__SWIG_1(swigCPtr, min, max, step);
  }

  /// <summary>
  /// GetFirst and GetLast read back whatever the native object holds after this call.
  /// </summary>
  public void SetSpan(double first, double last) {
    SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_SetSpan(swigCPtr, first, last);
  }

  public double GetFirst() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetFirst(swigCPtr);
    return ret;
  }

  public double GetLast() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_GetLast(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No arithmetic is done in this wrapper; both conversions run natively on the scale's current
  /// settings, so rounding and range handling follow the native side.
  /// </summary>
  public double LocalToBase(double val) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_LocalToBase(swigCPtr, val);
    return ret;
  }

  public double BaseToLocal(double val) {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Message_ProgressScale_BaseToLocal(swigCPtr, val);
    return ret;
  }

}

}
