/*
 * Steps through a native list of BRepCheck_Status values, such as the lists a BRepCheck_Result
 * hands out. A caller binds a list through the constructor or through Initialize, then loops while
 * More() is true, reading Value() and advancing with Next(). The wrapper owns its native iterator
 * and frees it through the same once-only Dispose path that the analyzer uses.
 */
using System;
using System.Runtime.InteropServices;

namespace BRepCheck {
public class BRepCheck_ListIteratorOfListOfStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal BRepCheck_ListIteratorOfListOfStatus(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepCheck_ListIteratorOfListOfStatus(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Only non-owning wrappers hold a parent, so whatever owns the native memory stays reachable
    // while this wrapper uses it.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(BRepCheck_ListIteratorOfListOfStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepCheck_ListIteratorOfListOfStatus() {
    Dispose();
  }



  /// <summary>
  /// The lock keeps two concurrent calls from both passing the zero-handle check.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepCheck_ListIteratorOfListOfStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an iterator with no list bound; Initialize binds one later.
  /// </summary>
  public BRepCheck_ListIteratorOfListOfStatus() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_ListIteratorOfListOfStatus__SWIG_0(), true) {
  }

  public BRepCheck_ListIteratorOfListOfStatus(BRepCheck_ListOfStatus L) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepCheck_ListIteratorOfListOfStatus__SWIG_1(BRepCheck_ListOfStatus.getCPtr(L)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Initialize(BRepCheck_ListOfStatus L) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListIteratorOfListOfStatus_Initialize(swigCPtr, BRepCheck_ListOfStatus.getCPtr(L));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListIteratorOfListOfStatus_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListIteratorOfListOfStatus_Next(swigCPtr);
  }

  /// <summary>
  /// Status values come back as the enum itself, so no wrapper is created and nothing needs
  /// disposing.
  /// </summary>
  public BRepCheck_Status Value() {
      return SWIG.OCCwrapCSharpPINVOKE.BRepCheck_ListIteratorOfListOfStatus_Value(swigCPtr);
  }

}

}
