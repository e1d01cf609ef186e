/*
 * Wraps a native one-dimensional byte array indexed from Low to Up and forwards each member to an
 * OCCwrapCSharpPINVOKE call on swigCPtr. Arrays built by the public constructors own their native
 * memory, which Dispose, or the finalizer that calls it, deletes once. Wrappers built by the
 * internal constructors may borrow a pointer instead. A borrowed wrapper keeps its parent in
 * swigParent so the owner outlives it.
 */
namespace TColStd {

    using System;
    using System.Runtime.InteropServices;

    public class TColStd_Array1OfByte : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose calls delete_TColStd_Array1OfByte. It is set to false before
        /// that call, so the delete runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;
        protected object swigParent;

        internal TColStd_Array1OfByte(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        internal TColStd_Array1OfByte(IntPtr cPtr, bool cMemoryOwn, object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          // The parent reference is stored only when the pointer is borrowed, because an owning
          // wrapper needs no other object to stay alive.
          if (!cMemoryOwn)
            swigParent = Parent;
        }

        internal static HandleRef getCPtr(TColStd_Array1OfByte obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_Array1OfByte() {
          Dispose();
        }

        public virtual void Dispose() {
            // The lock keeps a finalizer and an explicit Dispose from both passing the ownership
            // check at once.
            lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfByte(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
            }
        }

        public TColStd_Array1OfByte(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_0(Low, Up), true) {}

        public TColStd_Array1OfByte(byte Item, int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfByte__SWIG_1(Item, Low, Up), true) {}

        public void Init(byte V) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Init(swigCPtr, V);
        }

        public void Destroy() {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Destroy(swigCPtr);
        }

        public bool IsAllocated() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_IsAllocated(swigCPtr);
          return ret;
        }

        public TColStd_Array1OfByte Assign(TColStd_Array1OfByte Other) {
          // The returned wrapper borrows the native pointer and names this array as its parent.
          // Disposing it therefore never deletes native memory. A pending native exception is
          // thrown after the call.
          TColStd_Array1OfByte ret = new TColStd_Array1OfByte(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Assign(swigCPtr, TColStd_Array1OfByte.getCPtr(Other)), false, this);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int Length() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Length(swigCPtr);
          return ret;
        }

        public int Lower() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Lower(swigCPtr);
          return ret;
        }

        public int Upper() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Upper(swigCPtr);
          return ret;
        }

        public void SetValue(int Index, byte Value) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_SetValue(swigCPtr, Index, Value);
        }

        public byte Value(int Index) {
          byte ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_Value(swigCPtr, Index);
          return ret;
        }

        public SWIG.SWIGTYPE_p_unsigned_char ChangeValue(int Index) {
          // The element pointer is wrapped without ownership and without a parent, so nothing here
          // keeps the array alive while the returned wrapper is in use.
          SWIG.SWIGTYPE_p_unsigned_char ret = new SWIG.SWIGTYPE_p_unsigned_char(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfByte_ChangeValue(swigCPtr, Index), false);
          return ret;
        }

    }

}
