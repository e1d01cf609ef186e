/*
 * Wraps a native one-dimensional array of booleans whose indices run from a lower to an upper
 * bound, and forwards every operation to an OCCwrapCSharpPINVOKE call on the pointer held in
 * swigCPtr. The public constructors create native storage that this wrapper owns and frees in
 * Dispose or the finalizer. The internal constructors adopt an existing pointer, with or without
 * ownership. Assign returns a view that does not own its pointer and keeps this object reachable
 * through swigParent.
 */
namespace TColStd {

    using System;
    using System.Runtime.InteropServices;

    public class TColStd_Array1OfBoolean : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native array; it is cleared before the delete, so a
        /// second Dispose or the finalizer cannot free the same memory twice.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        internal TColStd_Array1OfBoolean(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal TColStd_Array1OfBoolean(IntPtr cPtr, bool cMemoryOwn, object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          // A parent is kept only for non-owning wrappers, so the object that owns the native
          // memory stays reachable for as long as this view is.
          if (!cMemoryOwn)
            swigParent = Parent;
        }

        internal static HandleRef getCPtr(TColStd_Array1OfBoolean obj) {
          // A null wrapper becomes a zero handle, so null can still be passed to the native calls.
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_Array1OfBoolean() {
          Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfBoolean(swigCPtr);
            }
            // Zeroing the handle makes any later Dispose skip the block above, even for a wrapper
            // that never owned its pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
            }
        }

        public TColStd_Array1OfBoolean(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfBoolean__SWIG_0(Low, Up), true) {}

        public TColStd_Array1OfBoolean(bool Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfBoolean__SWIG_1(Item, Low, Up), true) {}

        public void Init(bool V) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Init(swigCPtr, V);
        }

        public void Destroy() {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Destroy(swigCPtr);
        }

        public bool IsAllocated() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_IsAllocated(swigCPtr);
          return ret;
        }

        public TColStd_Array1OfBoolean Assign(TColStd_Array1OfBoolean Other) {
          // The result does not own the pointer the native call returns and has this array as
          // parent, so disposing it frees nothing. A native error left pending by the call is
          // rethrown here.
          TColStd_Array1OfBoolean ret = new TColStd_Array1OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Assign(swigCPtr, TColStd_Array1OfBoolean.getCPtr(Other)), false, this);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int Length() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Length(swigCPtr);
          return ret;
        }

        public int Lower() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Lower(swigCPtr);
          return ret;
        }

        public int Upper() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Upper(swigCPtr);
          return ret;
        }

        public void SetValue(int Index, bool Value) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_SetValue(swigCPtr, Index, Value);
        }

        public bool Value(int Index) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_Value(swigCPtr, Index);
          return ret;
        }

        public bool ChangeValue(int Index) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfBoolean_ChangeValue(swigCPtr, Index);
          return ret;
        }

    }

}
