/*
 * Base for the native map wrappers. It holds the handle, an ownership flag that subclasses share,
 * and a parent reference used only by views. It answers bucket count, entry count and emptiness
 * through P/Invoke, and can write statistics to a native stream.
 */
using System;
using System.Runtime.InteropServices;
using TCollection;
using ShapeExtend;
using SWIG;

namespace TCollection {

using System;
using System.Runtime.InteropServices;

public class TCollection_BasicMap : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a subclass Dispose can clear it before calling this Dispose, which stops this
  /// class from deleting the native map a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal TCollection_BasicMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TCollection_BasicMap(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is kept only for non-owning wrappers, so that the owner of the native memory is
    // not finalized first.
    if(!cMemoryOwn)
      swigParent = Parent;
  }

  internal static HandleRef getCPtr(TCollection_BasicMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected object swigParent;

  ~TCollection_BasicMap() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting makes a repeat Dispose, or the finalizer after an
        // explicit Dispose, do nothing.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TCollection_BasicMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int NbBuckets() {
    int ret = OCCwrapCSharpPINVOKE.TCollection_BasicMap_NbBuckets(swigCPtr);
    return ret;
  }

  public int Extent() {
    int ret = OCCwrapCSharpPINVOKE.TCollection_BasicMap_Extent(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TCollection_BasicMap_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The stream is passed as a native pointer, and a native error raised while writing is rethrown.
  /// </summary>
  public void Statistics(SWIG.SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.TCollection_BasicMap_Statistics(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
