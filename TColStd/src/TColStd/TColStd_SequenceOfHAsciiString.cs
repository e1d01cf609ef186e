/*
 * Wraps a native sequence of handle-held ASCII strings in a managed class, and every operation
 * passes the native pointer kept in swigCPtr to a P/Invoke entry point. Constructors either create
 * a new native sequence that the wrapper owns, or wrap an existing pointer with an ownership flag
 * chosen by the caller. After most native calls, a pending-exception slot is checked, so native
 * errors are rethrown as managed exceptions. Dispose deletes the native object at most once, and
 * only when the wrapper owns it, then chains to the base class.
 */
namespace TColStd
{
    using System;
    using System.Runtime.InteropServices;

    public class TColStd_SequenceOfHAsciiString : TCollection.TCollection_BaseSequence
    {
        /// <summary>
        /// Native pointer for this object as this type. It is reset to zero on Dispose, and
        /// HandleRef keeps this wrapper reachable while a native call is running.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base class receives the upcast pointer, so base-class calls see the object as the
        /// base type. cMemoryOwn decides whether Dispose deletes the native sequence.
        /// </summary>
        internal TColStd_SequenceOfHAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_SWIGUpcast(cPtr), cMemoryOwn)
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Assign uses this overload, passing the sequence it was called on as Parent along with a
        /// false ownership flag.
        /// </summary>
        internal TColStd_SequenceOfHAsciiString(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_SWIGUpcast(cPtr), cMemoryOwn , Parent )
        {
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(TColStd_SequenceOfHAsciiString obj)
        {
            // A null wrapper maps to a zero pointer, so passing null hands the native side a null
            // pointer instead of failing here.
            return ((obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr);
        }

        ~TColStd_SequenceOfHAsciiString()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            this.Dispose();
        }

        public override void Dispose()
        {
            // Locking on the instance stops two concurrent Dispose calls from both reaching the
            // delete.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // Ownership is cleared before the delete, so this object issues the delete
                        // at most once.
                        this.swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_SequenceOfHAsciiString(this.swigCPtr);
                    }
                    // Zeroing the pointer makes later Dispose calls skip the native work, and
                    // non-owning wrappers just drop their pointer here.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates an empty native sequence that this wrapper owns.
        /// </summary>
        public TColStd_SequenceOfHAsciiString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString__SWIG_0(), true)
        {
        }

        public TColStd_SequenceOfHAsciiString(TColStd_SequenceOfHAsciiString Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_SequenceOfHAsciiString__SWIG_1(getCPtr(Other)), true)
        {
            // The native side records an error in a pending slot instead of unwinding through
            // P/Invoke, and Retrieve throws it here.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Clear()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Clear(this.swigCPtr);
        }

        public TColStd_SequenceOfHAsciiString Assign(TColStd_SequenceOfHAsciiString Other)
        {
            // The returned wrapper has ownership false, so disposing it never deletes the native
            // sequence it points to.
            TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Assign(this.swigCPtr, getCPtr(Other)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Append(TCollection.TCollection_HAsciiString T)
        {
            // The string is passed through the pointer getter of its transient base type.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Append__SWIG_0(this.swigCPtr, Standard.Standard_Transient.getCPtr(T));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// S is taken by ref, but only its pointer is read here, and the managed reference is never
        /// reassigned.
        /// </summary>
        public void Append(ref TColStd_SequenceOfHAsciiString S)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Append__SWIG_1(this.swigCPtr, getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TCollection.TCollection_HAsciiString T)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Prepend__SWIG_0(this.swigCPtr, Standard.Standard_Transient.getCPtr(T));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(ref TColStd_SequenceOfHAsciiString S)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Prepend__SWIG_1(this.swigCPtr, getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int Index, TCollection.TCollection_HAsciiString T)
        {
            // Index is passed unchanged, so any range check happens on the native side and
            // surfaces through the pending-exception check.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_0(this.swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int Index, ref TColStd_SequenceOfHAsciiString S)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertBefore__SWIG_1(this.swigCPtr, Index, getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int Index, TCollection.TCollection_HAsciiString T)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_0(this.swigCPtr, Index, Standard.Standard_Transient.getCPtr(T));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int Index, ref TColStd_SequenceOfHAsciiString S)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_InsertAfter__SWIG_1(this.swigCPtr, Index, getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString First()
        {
            // Each call creates a new wrapper around the returned pointer with the ownership flag
            // set to true, unlike Assign, which passes false.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_First(this.swigCPtr), true);
            return ret;
        }

        public TCollection.TCollection_HAsciiString Last()
        {
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Last(this.swigCPtr), true);
            return ret;
        }

        public void Split(int Index, ref TColStd_SequenceOfHAsciiString Sub)
        {
            // Sub is passed by ref but is never reassigned here, and only its native pointer
            // reaches the call.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Split(this.swigCPtr, Index, getCPtr(Sub));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString Value(int Index)
        {
            // Index is passed as given, and there is no pending-exception check after this call.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Value(this.swigCPtr, Index), true);
            return ret;
        }

        public void SetValue(int Index, TCollection.TCollection_HAsciiString I)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_SetValue(this.swigCPtr, Index, Standard.Standard_Transient.getCPtr(I));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString ChangeValue(int Index)
        {
            // Same wrapping as Value: a new wrapper with ownership true around the pointer the
            // native call returns.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_ChangeValue(this.swigCPtr, Index), true);
            return ret;
        }

        public void Remove(int Index)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Remove__SWIG_0(this.swigCPtr, Index);
        }

        public void Remove(int FromIndex, int ToIndex)
        {
            // FromIndex and ToIndex are forwarded as given, and there is no pending-exception
            // check after this call.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_SequenceOfHAsciiString_Remove__SWIG_1(this.swigCPtr, FromIndex, ToIndex);
        }

    }

}
