/*
 * Wraps a native forward iterator over a TColStd_ListOfInteger and exposes deterministic release
 * through IDisposable. The position lives entirely in the native object. The constructor that
 * takes a list, or Initialize, binds the list, and More, Next and Value then read and advance that
 * position with no C# state. Owned iterators delete their native object on Dispose or
 * finalization, while non-owning ones keep a parent reference.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_ListIteratorOfListOfInteger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner of a borrowed native iterator; it is set only when cMemoryOwn is false.
  /// </summary>
  protected object swigParent;

  internal TColStd_ListIteratorOfListOfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColStd_ListIteratorOfListOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TColStd_ListIteratorOfListOfInteger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColStd_ListIteratorOfListOfInteger() {
    Dispose();
  }

  /// <summary>
  /// Locked so the finalizer and an explicit call cannot both delete. Clearing swigCMemOwn and
  /// zeroing the handle make repeat calls do nothing.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_ListIteratorOfListOfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// An iterator made this way has no list bound until Initialize is called.
  /// </summary>
  public TColStd_ListIteratorOfListOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListIteratorOfListOfInteger__SWIG_0(), true) {
  }

  /// <summary>
  /// Only the list's native pointer is passed, and the iterator keeps no C# reference to L. Any
  /// pending native exception is rethrown once construction has run.
  /// </summary>
  public TColStd_ListIteratorOfListOfInteger(TColStd_ListOfInteger L) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_ListIteratorOfListOfInteger__SWIG_1(TColStd_ListOfInteger.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds the existing native iterator to L, so one iterator can be reused across lists.
  /// </summary>
  public void Initialize(TColStd_ListOfInteger L) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfInteger_Initialize(swigCPtr, TColStd_ListOfInteger.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfInteger_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfInteger_Next(swigCPtr);
  }

  /// <summary>
  /// Returns the current element as an int by value.
  /// </summary>
  public int Value() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_ListIteratorOfListOfInteger_Value(swigCPtr);
    return ret;
  }

}

}
