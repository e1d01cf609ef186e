/*
 * Wraps a native one-dimensional array of extended strings behind a managed handle and passes
 * every operation through the OCCwrapCSharpPINVOKE calls. A wrapper made by a public constructor
 * owns its native array, so Dispose or the finalizer deletes it once. Wrappers returned by Assign
 * and ChangeValue only borrow native memory, and they keep this object as their parent so it stays
 * reachable while they are in use. Each call that passes a string object, and each call to Assign,
 * checks afterwards for a pending native exception and rethrows it as a managed exception.
 */
namespace TColStd {
  
  public class TColStd_Array1OfExtendedString : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Set only on borrowing wrappers. It keeps the owning object reachable so the garbage
    /// collector cannot finalize it while this pointer is still in use.
    /// </summary>
    protected object swigParent;

    internal TColStd_Array1OfExtendedString(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal TColStd_Array1OfExtendedString(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // An owning wrapper frees its own memory, so only a borrowing wrapper needs to remember its
      // parent.
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfExtendedString obj) {
      // A null wrapper becomes a zero handle, so the native side receives a null pointer instead
      // of this line throwing a NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TColStd_Array1OfExtendedString() {
      Dispose();
    }

    public virtual void Dispose() {
lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call. A second Dispose, such as the finalizer
          // running after an explicit call, then cannot free the native array twice.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfExtendedString(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so later Dispose calls skip
        // this block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
    }
    public TColStd_Array1OfExtendedString(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_0(Low, Up), true) {
    }

    public TColStd_Array1OfExtendedString(TCollection.TCollection_ExtendedString Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfExtendedString__SWIG_1(TCollection.TCollection_ExtendedString.getCPtr(Item), Low, Up), true) {
      // Turns a native error raised while building the array into a managed exception, thrown
      // after the wrapper already exists.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection.TCollection_ExtendedString V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Init(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Destroy() {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Destroy(swigCPtr);
    }

    public bool IsAllocated() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_IsAllocated(swigCPtr);
      return ret;
    }

    public TColStd_Array1OfExtendedString Assign(TColStd_Array1OfExtendedString Other) {
      // The returned wrapper has no ownership and has this object as its parent, so disposing it
      // never deletes the native array it points to.
      TColStd_Array1OfExtendedString ret = new TColStd_Array1OfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Assign(swigCPtr, TColStd_Array1OfExtendedString.getCPtr(Other)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, TCollection.TCollection_ExtendedString Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_SetValue(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(Value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TCollection.TCollection_ExtendedString Value(int Index) {
      // The wrapper is created with ownership set to true, so disposing the returned string frees
      // only that string and leaves the array untouched.
      TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_Value(swigCPtr, Index), true);
      return ret;
    }

    public TCollection.TCollection_ExtendedString.CRef ChangeValue(int Index) {
      // This element wrapper borrows memory inside this array and keeps this array alive as its
      // parent. CRef then wraps the element for the caller.
      TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfExtendedString_ChangeValue(swigCPtr, Index), false, this);
    return new TCollection.TCollection_ExtendedString.CRef(ret);
  }

}

}
