/*
 * Wraps a native integer map using the same pointer, ownership and Dispose scheme as the list
 * wrappers, and exposes construction with an optional bucket count, single-key operations, size
 * queries and operations between maps. Single-key and query methods pass only the map handle and
 * an int and return the native result without an exception check. Operations between maps come in
 * two shapes: a void form passing the receiver plus two other maps' handles, and a single-operand
 * form passing one other map's handle and returning a bool. Assign differs from the others by
 * returning a non-owning wrapper that keeps this map as its parent.
 */
namespace TColStd {

using System;
using System.Runtime.InteropServices;

public class TColStd_PackedMapOfInteger : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call, so the finalizer cannot delete
  /// the map mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map; false for wrappers returned by Assign.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the owner for non-owning wrappers; Assign sets it to the map it was called on.
  /// </summary>
  protected object swigParent;

  internal TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is kept only when cMemoryOwn is false, which is how Assign builds its result.
  /// </summary>
  internal TColStd_PackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(TColStd_PackedMapOfInteger obj) {
    // A null map becomes a zero handle, so operations given null pass a null pointer to the native
    // side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback into Dispose; it does nothing further once the handle has been zeroed.
  /// </summary>
  ~TColStd_PackedMapOfInteger() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared before the delete and the handle zeroed after it, so repeated
  /// Dispose calls, including from the finalizer, free the map only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_PackedMapOfInteger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// NbBuckets is forwarded unchanged, with no range check or pending-exception check in C#.
  /// </summary>
  public TColStd_PackedMapOfInteger(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_0(NbBuckets), true) {
  }

  public TColStd_PackedMapOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_1(), true) {
  }

  /// <summary>
  /// The exception check follows the chained constructor, so an owning wrapper already exists if it
  /// throws.
  /// </summary>
  public TColStd_PackedMapOfInteger(TColStd_PackedMapOfInteger theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_PackedMapOfInteger__SWIG_2(TColStd_PackedMapOfInteger.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the returned pointer with cMemoryOwn false and this map as parent, so
  /// m.Assign(other).Dispose() only zeroes the result's handle and leaves m's native map alive,
  /// while holding the result keeps m reachable.
  /// </summary>
  public TColStd_PackedMapOfInteger Assign(TColStd_PackedMapOfInteger arg0) {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Assign(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the map handle and the bucket count; no pending-exception check follows.
  /// </summary>
  public void ReSize(int NbBuckets) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool as-is; value-only calls like this skip the exception check.
  /// </summary>
  public bool Add(int aKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Add(swigCPtr, aKey);
    return ret;
  }

  public bool Contains(int aKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Contains(swigCPtr, aKey);
    return ret;
  }

  public bool Remove(int aKey) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Remove(swigCPtr, aKey);
    return ret;
  }

  public int NbBuckets() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_NbBuckets(swigCPtr);
    return ret;
  }

  public int Extent() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Extent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an int rather than bool, passed through unchanged from the native call.
  /// </summary>
  public int IsEmpty() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The stream is an opaque wrapper; only its handle is passed, and a pending exception is
  /// rethrown afterwards.
  /// </summary>
  public void Statistics(SWIG.SWIGTYPE_p_Standard_OStream outStream) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Statistics(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(outStream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the map handle and returns the native int unchanged, as GetMaximalMapped does too.
  /// </summary>
  public int GetMinimalMapped() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_GetMinimalMapped(swigCPtr);
    return ret;
  }

  public int GetMaximalMapped() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_GetMaximalMapped(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two-operand form: the receiver's handle and both operands' handles go to the native call, and
  /// no value comes back to C#.
  /// </summary>
  public void Union(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Union(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One-operand form: only arg0's handle is passed with the receiver's, and the native bool is
  /// returned after the exception check.
  /// </summary>
  public bool Unite(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Unite(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-operand, void shape as Union; Subtraction and Difference follow it too.
  /// </summary>
  public void Intersection(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Intersection(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same one-operand, bool-returning shape as Unite; Subtract and Differ follow it too.
  /// </summary>
  public bool Intersect(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Intersect(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtraction(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Subtraction(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Subtract(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Subtract(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Difference(TColStd_PackedMapOfInteger arg0, TColStd_PackedMapOfInteger arg1) {
    SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Difference(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0), TColStd_PackedMapOfInteger.getCPtr(arg1));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Differ(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_Differ(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Compares through the native call using both handles; a null arg0 arrives as a zero handle.
  /// </summary>
  public bool IsEqual(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsEqual(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSubset(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_IsSubset(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like IsEqual and IsSubset, returns the native bool only after checking for a pending
  /// exception.
  /// </summary>
  public bool HasIntersection(TColStd_PackedMapOfInteger arg0) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_PackedMapOfInteger_HasIntersection(swigCPtr, TColStd_PackedMapOfInteger.getCPtr(arg0));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
