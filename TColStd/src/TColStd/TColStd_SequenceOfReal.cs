/*
 * Wraps a native sequence of double values so that .NET code can build, read and edit it; each
 * method passes the wrapped handle to a matching native function in OCCwrapCSharpPINVOKE. Methods
 * that take another sequence check SWIGPendingException right after the native call and rethrow
 * any error it holds. Indices are passed through unchanged, so any range checks happen on the
 * native side. The ownership flag set at construction decides whether Dispose frees the native
 * object.
 */
namespace TColStd {
    using System;
    using System.Runtime.InteropServices;

    public class TColStd_SequenceOfReal : TCollection.TCollection_BaseSequence {
        /// <summary>
        /// Native pointer to the sequence; HandleRef keeps this wrapper reachable while a native
        /// call is using the pointer.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer after the upcast call converts it, and cMemoryOwn tells
        /// Dispose whether it should free the native object.
        /// </summary>
        internal TColStd_SequenceOfReal(IntPtr cPtr, bool cMemoryOwn) : base (SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Same as the other constructor, but also hands Parent to the base; Assign uses this form
        /// with cMemoryOwn false, so the wrapper it returns never frees the native memory.
        /// </summary>
        internal TColStd_SequenceOfReal(IntPtr cPtr, bool cMemoryOwn, object Parent) : base (SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TColStd_SequenceOfReal obj) {
            // A null wrapper becomes a zero handle, so native calls receive a null pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~TColStd_SequenceOfReal() {
            Dispose();
        }

        /// <summary>
        /// The lock guards against two threads disposing at once. The flag is cleared before the
        /// delete call and the handle is zeroed afterwards, so a second call, including one from
        /// the finalizer, skips the native delete.
        /// </summary>
        public override void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfReal(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            GC.SuppressFinalize(this);
            base.Dispose();
          }
        }

        public TColStd_SequenceOfReal() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal__SWIG_0(), true) {
        }

        /// <summary>
        /// Copies Other into a new native sequence that this wrapper owns; a null Other is passed
        /// as a zero handle.
        /// </summary>
        public TColStd_SequenceOfReal(TColStd_SequenceOfReal Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfReal__SWIG_1(TColStd_SequenceOfReal.getCPtr(Other)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared with new, so calling Clear through a base reference runs the base class method
        /// instead.
        /// </summary>
        public new void Clear() {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Clear(swigCPtr);
        }

        public TColStd_SequenceOfReal Assign(TColStd_SequenceOfReal Other) {
          // Wraps the pointer returned by the native assignment without taking ownership, so
          // disposing ret does not free the native object.
          TColStd_SequenceOfReal ret = new TColStd_SequenceOfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Assign(swigCPtr, TColStd_SequenceOfReal.getCPtr(Other)), false, this);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Append(double T) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Append__SWIG_0(swigCPtr, T);
        }

        /// <summary>
        /// The ref variable S is never reassigned here; only its handle is passed to the native
        /// side.
        /// </summary>
        public void Append(ref TColStd_SequenceOfReal S) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Append__SWIG_1(swigCPtr, TColStd_SequenceOfReal.getCPtr(S));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(double T) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Prepend__SWIG_0(swigCPtr, T);
        }

        public void Prepend(ref TColStd_SequenceOfReal S) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Prepend__SWIG_1(swigCPtr, TColStd_SequenceOfReal.getCPtr(S));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int Index, double T) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertBefore__SWIG_0(swigCPtr, Index, T);
        }

        public void InsertBefore(int Index, ref TColStd_SequenceOfReal S) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertBefore__SWIG_1(swigCPtr, Index, TColStd_SequenceOfReal.getCPtr(S));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int Index, double T) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertAfter__SWIG_0(swigCPtr, Index, T);
        }

        public void InsertAfter(int Index, ref TColStd_SequenceOfReal S) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_InsertAfter__SWIG_1(swigCPtr, Index, TColStd_SequenceOfReal.getCPtr(S));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double First() {
          double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_First(swigCPtr);
          return ret;
        }

        public double Last() {
          double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Last(swigCPtr);
          return ret;
        }

        /// <summary>
        /// Sub is passed by handle, so the native side receives the same sequence object the caller
        /// holds.
        /// </summary>
        public void Split(int Index, ref TColStd_SequenceOfReal Sub) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Split(swigCPtr, Index, TColStd_SequenceOfReal.getCPtr(Sub));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public double Value(int Index) {
          double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Value(swigCPtr, Index);
          return ret;
        }

        public void SetValue(int Index, double I) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_SetValue(swigCPtr, Index, I);
        }

        /// <summary>
        /// Returns a double by value, so changing the result leaves the sequence unchanged; use
        /// SetValue to store a new value.
        /// </summary>
        public double ChangeValue(int Index) {
          double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_ChangeValue(swigCPtr, Index);
          return ret;
        }

        public void Remove(int Index) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Remove__SWIG_0(swigCPtr, Index);
        }

        /// <summary>
        /// Both bounds go to the native call as given, for example Remove(2, 4) passes 2 and 4.
        /// </summary>
        public void Remove(int FromIndex, int ToIndex) {
          SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfReal_Remove__SWIG_1(swigCPtr, FromIndex, ToIndex);
        }
    }
}
