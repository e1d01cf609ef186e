/*
 * Managed wrapper over a native list of 2D boxes; each operation sends the stored handle to a
 * native entry point. Where another wrapper's handle is passed in, any exception the native call
 * left pending is rethrown. swigCMemOwn tracks ownership: only an owning wrapper deletes the
 * native list, and Dispose zeroes the handle either way, so later calls pass a zero handle. First
 * and Last return non-owning box wrappers that hold this list as parent. The iterator overloads
 * give native code a SelectBasics_ListIteratorOfListOfBox2d to mark the position for insertion or
 * removal.
 */
namespace SelectBasics {
using System;
using System.Runtime.InteropServices;

public class SelectBasics_ListOfBox2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owning object reachable by the garbage collector for as long as this non-owning
  /// wrapper is reachable.
  /// </summary>
  protected object swigParent;

  internal SelectBasics_ListOfBox2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper has nothing to keep
  /// alive.
  /// </summary>
  internal SelectBasics_ListOfBox2d(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent; 
    }
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a missing argument reaches native code as a null
  /// pointer instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(SelectBasics_ListOfBox2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the caller never disposed, the finalizer runs Dispose, which deletes the native list only
  /// if it is still owned.
  /// </summary>
  ~SelectBasics_ListOfBox2d() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from deleting twice at the same time.
  /// swigCMemOwn is cleared before the native delete, so a second call sees false and only resets
  /// the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_SelectBasics_ListOfBox2d(swigCPtr);
      }
      // The reset happens whether or not the list was owned, so a disposed non-owning wrapper also
      // stops pointing at native memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new empty native list that this wrapper owns and will delete on Dispose.
  /// </summary>
  public SelectBasics_ListOfBox2d() : this(SWIG.OCCwrapCSharpPINVOKE.new_SelectBasics_ListOfBox2d(), true) {
  }

  public void Assign(SelectBasics_ListOfBox2d Other) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Assign(swigCPtr, SelectBasics_ListOfBox2d.getCPtr(Other));
    // The pending-exception check follows each call that passes another wrapper's handle; calls
    // that pass only swigCPtr (Extent, Clear, IsEmpty, RemoveFirst, First, Last) skip it.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Extent(swigCPtr);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_IsEmpty(swigCPtr);
    return ret;
  }

  public void Prepend(Bnd.Bnd_Box2d I) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Prepend__SWIG_0(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theIt is taken by ref but never reassigned; only its handle reaches native code, so any change
  /// the native call makes is seen through the same iterator object.
  /// </summary>
  public void Prepend(Bnd.Bnd_Box2d I, ref SelectBasics_ListIteratorOfListOfBox2d theIt) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Prepend__SWIG_1(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Other is taken by ref but never reassigned here; only its handle is sent to native code.
  /// </summary>
  public void Prepend(ref SelectBasics_ListOfBox2d Other) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Prepend__SWIG_2(swigCPtr, SelectBasics_ListOfBox2d.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Bnd.Bnd_Box2d I) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Append__SWIG_0(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(Bnd.Bnd_Box2d I, ref SelectBasics_ListIteratorOfListOfBox2d theIt) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Append__SWIG_1(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(theIt));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ref SelectBasics_ListOfBox2d Other) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Append__SWIG_2(swigCPtr, SelectBasics_ListOfBox2d.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The box wrapper does not own its pointer and holds this list as parent, so the list stays
  /// reachable while the returned CRef is in use.
  /// </summary>
  public Bnd.Bnd_Box2d.CRef First() {
    Bnd.Bnd_Box2d tmpRef = new Bnd.Bnd_Box2d(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_First(swigCPtr), false, this);
    return new Bnd.Bnd_Box2d.CRef(tmpRef); 
  }

  public Bnd.Bnd_Box2d.CRef Last() {
    Bnd.Bnd_Box2d tmpRef = new Bnd.Bnd_Box2d(SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Last(swigCPtr), false, this);
    return new Bnd.Bnd_Box2d.CRef(tmpRef); 
  }

  public void RemoveFirst() {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_RemoveFirst(swigCPtr);
  }

  public void Remove(ref SelectBasics_ListIteratorOfListOfBox2d It) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_Remove(swigCPtr, SelectBasics_ListIteratorOfListOfBox2d.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(Bnd.Bnd_Box2d I, ref SelectBasics_ListIteratorOfListOfBox2d It) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_InsertBefore__SWIG_0(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(ref SelectBasics_ListOfBox2d Other, ref SelectBasics_ListIteratorOfListOfBox2d It) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_InsertBefore__SWIG_1(swigCPtr, SelectBasics_ListOfBox2d.getCPtr(Other), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(Bnd.Bnd_Box2d I, ref SelectBasics_ListIteratorOfListOfBox2d It) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_InsertAfter__SWIG_0(swigCPtr, Bnd.Bnd_Box2d.getCPtr(I), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertAfter(ref SelectBasics_ListOfBox2d Other, ref SelectBasics_ListIteratorOfListOfBox2d It) {
    SWIG.OCCwrapCSharpPINVOKE.SelectBasics_ListOfBox2d_InsertAfter__SWIG_1(swigCPtr, SelectBasics_ListOfBox2d.getCPtr(Other), SelectBasics_ListIteratorOfListOfBox2d.getCPtr(It));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
