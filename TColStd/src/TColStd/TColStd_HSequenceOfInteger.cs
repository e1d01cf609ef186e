/*
 * Presents a native sequence of integers as a managed class, and each method passes swigCPtr and
 * its arguments straight to a SWIG P/Invoke entry point. Unlike the handle sequences, items cross
 * by value, so only the overloads taking another sequence use getCPtr and check for a pending
 * native exception afterwards. Value and ChangeValue return plain ints. Split, DynamicType and
 * DownCast wrap their native results as owning, and Sequence and ChangeSequence return non-owning
 * views.
 */
using System;

namespace TColStd
{
    public class TColStd_HSequenceOfInteger : MMgt.MMgt_TShared
    {
        /// <summary>
        /// Takes over an existing native pointer; cMemoryOwn decides whether disposing this wrapper
        /// frees it.
        /// </summary>
        internal TColStd_HSequenceOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty: no extra resources for the base dispose hook to release here.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Forwards to the base class's checkTransientInheritance.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates an empty native sequence owned by the new wrapper.
        /// </summary>
        public TColStd_HSequenceOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfInteger(), true)
        {
        }

        public bool IsEmpty()
        {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_IsEmpty(swigCPtr);
            return ret;
        }

        public int Length()
        {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Length(swigCPtr);
            return ret;
        }

        public void Clear()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Clear(swigCPtr);
        }

        public void Append(int anItem)
        {
            // The integer is passed by value, and no pending-exception check follows calls that
            // take only ints.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Append__SWIG_0(swigCPtr, anItem);
        }

        public void Append(TColStd_HSequenceOfInteger aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            // Only overloads that pass a sequence pointer via getCPtr rethrow a native exception
            // recorded by the stub.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(int anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Prepend__SWIG_0(swigCPtr, anItem);
        }

        public void Prepend(TColStd_HSequenceOfInteger aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Reverse(swigCPtr);
        }

        public void InsertBefore(int anIndex, int anItem)
        {
            // anIndex is passed to the native side with no managed bounds test.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertBefore__SWIG_0(swigCPtr, anIndex, anItem);
        }

        public void InsertBefore(int anIndex, TColStd_HSequenceOfInteger aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertBefore__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int anIndex, int anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertAfter__SWIG_0(swigCPtr, anIndex, anItem);
        }

        public void InsertAfter(int anIndex, TColStd_HSequenceOfInteger aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_InsertAfter__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int anIndex, int anOtherIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Exchange(swigCPtr, anIndex, anOtherIndex);
        }

        public TColStd_HSequenceOfInteger Split(int anIndex)
        {
            // The split-off sequence is wrapped as owning, so the returned wrapper is responsible
            // for freeing it.
            TColStd_HSequenceOfInteger ret = new TColStd_HSequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Split(swigCPtr, anIndex), true);
            return ret;
        }

        public void SetValue(int anIndex, int anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_SetValue(swigCPtr, anIndex, anItem);
        }

        public int Value(int anIndex)
        {
            // Returns a copy of the element, so changing the result leaves the sequence untouched;
            // SetValue is the way to write an element.
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Value(swigCPtr, anIndex);
            return ret;
        }

        public int ChangeValue(int anIndex)
        {
            // Also returns a plain int copy, so assigning to the result does not change the stored
            // element.
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_ChangeValue(swigCPtr, anIndex);
            return ret;
        }

        public void Remove(int anIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Remove__SWIG_0(swigCPtr, anIndex);
        }

        public void Remove(int fromIndex, int toIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Remove__SWIG_1(swigCPtr, fromIndex, toIndex);
        }

        public TColStd_SequenceOfInteger Sequence()
        {
            // Non-owning wrap: disposing the view does not free the native sequence, and this
            // wrapper is passed to it with the pointer.
            TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_Sequence(swigCPtr), false, this);
            return ret;
        }

        public TColStd_SequenceOfInteger ChangeSequence()
        {
            // Same non-owning wrap as Sequence, through the ChangeSequence entry point.
            TColStd_SequenceOfInteger ret = new TColStd_SequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_ChangeSequence(swigCPtr), false, this);
            return ret;
        }

        public override Standard.Standard_Type DynamicType()
        {
            // The descriptor comes from this class's native entry point and is wrapped as owning.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_DynamicType(swigCPtr), true);
            return ret;
        }

        public static new TColStd_HSequenceOfInteger DownCast(Standard.Standard_Transient T)
        {
            // Declared new to hide the base DownCast. The result is wrapped as owning, and the
            // following check rethrows any native failure.
            TColStd_HSequenceOfInteger ret = new TColStd_HSequenceOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new Standard.Standard_Type TypeOf()
        {
            // Static, so no instance is needed; declared new to hide the base TypeOf.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfInteger_TypeOf(), true);
            return ret;
        }
    }
}
