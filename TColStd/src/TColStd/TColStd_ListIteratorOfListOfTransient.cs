/*
 * Wraps a native forward iterator over a TColStd_ListOfTransient. Construction with a list, or
 * Initialize, binds the list, and More, Next and Value then work on the position stored in the
 * native object. The iterator frees its native object on Dispose or finalization only when it owns
 * it. A non-owning iterator stores its parent instead. Each element read through Value comes back
 * in a fresh owning Standard_Transient wrapper.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_ListIteratorOfListOfTransient : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning iterators, holding the object the native iterator was borrowed from.
  /// </summary>
  protected object swigParent;

  internal TColStd_ListIteratorOfListOfTransient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColStd_ListIteratorOfListOfTransient(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TColStd_ListIteratorOfListOfTransient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListIteratorOfListOfTransient() {
    Dispose();
  }

  /// <summary>
  /// Locked, and it clears the ownership flag before deleting, so a second call or the finalizer
  /// never deletes twice.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListIteratorOfListOfTransient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No list is bound until Initialize is called.
  /// </summary>
  public TColStd_ListIteratorOfListOfTransient() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListIteratorOfListOfTransient__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes only L's native pointer and keeps no C# reference to L. Pending native errors are
  /// thrown after construction.
  /// </summary>
  public TColStd_ListIteratorOfListOfTransient(TColStd_ListOfTransient L) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListIteratorOfListOfTransient__SWIG_1(TColStd_ListOfTransient.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds this native iterator to another list, allowing reuse.
  /// </summary>
  public void Initialize(TColStd_ListOfTransient L) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfTransient_Initialize(swigCPtr, TColStd_ListOfTransient.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfTransient_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfTransient_Next(swigCPtr);
  }

  /// <summary>
  /// Each call creates a new owning Standard_Transient over the current element's pointer. Repeated
  /// calls without Next yield distinct C# objects.
  /// </summary>
  public Standard.Standard_Transient Value() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfTransient_Value(swigCPtr), true);
    return ret;
  }

}

}
