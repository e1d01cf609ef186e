/*
 * Wraps a native one-dimensional integer array through a managed handle and uses the same
 * ownership scheme. Wrappers made by the public constructors own their native memory and delete it
 * on Dispose or finalization. The wrapper returned by Assign borrows memory and holds this object
 * as its parent. Integers cross the boundary by value, so Assign is the only call that checks for
 * a pending native exception.
 */
namespace TColStd {
  
  public class TColStd_Array1OfInteger : global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Holds the owner of borrowed memory so it cannot be collected while this wrapper still uses
    /// its pointer.
    /// </summary>
    protected object swigParent;

    internal TColStd_Array1OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal TColStd_Array1OfInteger(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      if (!cMemoryOwn)
        swigParent = Parent;
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array1OfInteger obj) {
      // A null argument maps to a zero handle, so native calls get a null pointer rather than
      // failing here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~TColStd_Array1OfInteger() {
      Dispose();
    }

    public virtual void Dispose() {
lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a later finalizer call or repeated Dispose skips the
          // native delete.
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfInteger(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After the first Dispose there is nothing left for the finalizer to do, so finalization is
      // suppressed.
      global::System.GC.SuppressFinalize(this);
    }
    }
    public TColStd_Array1OfInteger(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_0(Low, Up), true) {
    }

    public TColStd_Array1OfInteger(int Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfInteger__SWIG_1(Item, Low, Up), true) {
    }

    public void Init(int V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Init(swigCPtr, V);
    }

    public void Destroy() {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Destroy(swigCPtr);
    }

    public bool IsAllocated() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_IsAllocated(swigCPtr);
      return ret;
    }

    public TColStd_Array1OfInteger Assign(TColStd_Array1OfInteger Other) {
      // Borrowing wrapper: ownership is false and this object is the parent, so its Dispose only
      // zeroes the handle.
      TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Assign(swigCPtr, TColStd_Array1OfInteger.getCPtr(Other)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, int Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_SetValue(swigCPtr, Index, Value);
    }

    public int Value(int Index) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_Value(swigCPtr, Index);
      return ret;
    }

    /// <summary>
    /// The result is a C# int copy, so changing it does not change the array. Use SetValue to write
    /// an element.
    /// </summary>
    public int ChangeValue(int Index) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfInteger_ChangeValue(swigCPtr, Index);
      return ret;
    }

}

}
