/*
 * Wraps a native iterator that walks a document and yields TDocStd_XLink values, forwarding every
 * call through P/Invoke on a held native pointer. The wrapper deletes the native object on Dispose
 * or finalization only if it owns it. Callers set the document through the constructor or
 * Initialize, then loop with More, Value and Next.
 */
namespace TDocStd {

using System;
using System.Runtime.InteropServices;
using SWIG;


public class TDocStd_XLinkIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, keeping Parent reachable as long as this wrapper lives.
  /// </summary>
  protected object swigParent;
  internal TDocStd_XLinkIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal TDocStd_XLinkIterator(IntPtr cPtr, bool cMemoryOwn, object Parent) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
    }
  
  internal static HandleRef getCPtr(TDocStd_XLinkIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TDocStd_XLinkIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared and the handle zeroed, so a second Dispose or the finalizer
          // deletes nothing again.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDocStd_XLinkIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TDocStd_XLinkIterator() : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_0(), true) {
  }

  public TDocStd_XLinkIterator(TDocStd_Document D) : this(OCCwrapCSharpPINVOKE.new_TDocStd_XLinkIterator__SWIG_1(Standard.Standard_Transient.getCPtr(D)), true) {
      // Native errors raised during construction surface here as managed exceptions.
      if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(TDocStd_Document D) {
    OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Initialize(swigCPtr, Standard.Standard_Transient.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Next(swigCPtr);
  }

  public TDocStd_XLink Value() {
    IntPtr cPtr = OCCwrapCSharpPINVOKE.TDocStd_XLinkIterator_Value(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper does not own the link, so disposing it
    // frees nothing native.
    TDocStd_XLink ret = (cPtr == IntPtr.Zero) ? null : new TDocStd_XLink(cPtr, false);
    return ret;
  }

}

}
