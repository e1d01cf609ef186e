/*
 * Exposes a native sequence of extended-string handles through a managed class, where every member
 * is a thin call into a SWIG P/Invoke entry point with swigCPtr as the target. Item and sequence
 * arguments are converted with Standard_Transient.getCPtr before crossing. Each of those calls is
 * followed by a pending-exception check, which turns a native failure into a managed throw.
 * Returned native objects get fresh wrappers: owning ones for items, split results, descriptors
 * and casts, and non-owning ones for the whole-sequence views.
 */
using System;

namespace TColStd
{
    public class TColStd_HSequenceOfHExtendedString : MMgt.MMgt_TShared
    {
        /// <summary>
        /// Wraps a pointer the caller already holds. Passing true makes this wrapper free the
        /// native object on disposal, and false leaves that to another owner.
        /// </summary>
        internal TColStd_HSequenceOfHExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Nothing to release beyond what the base class handles, so the hook is left empty.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Only delegates to checkTransientInheritance in the base class.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }
        /// <summary>
        /// Allocates an empty native sequence and owns it from the start.
        /// </summary>
        public TColStd_HSequenceOfHExtendedString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHExtendedString(), true)
        {
        }

        public bool IsEmpty()
        {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_IsEmpty(swigCPtr);
            return ret;
        }

        public int Length()
        {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Length(swigCPtr);
            return ret;
        }

        public void Clear()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Clear(swigCPtr);
        }

        public void Append(TCollection.TCollection_HExtendedString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
            // A native error is stored by the stub rather than thrown through P/Invoke; this line
            // rethrows it in managed code. Here only methods that pass a getCPtr pointer run this
            // check.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(TColStd_HSequenceOfHExtendedString aSequence)
        {
            // The appended sequence is passed as one native pointer; the items are not walked on
            // the managed side.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TCollection.TCollection_HExtendedString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TColStd_HSequenceOfHExtendedString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Reverse(swigCPtr);
        }

        public void InsertBefore(int anIndex, TCollection.TCollection_HExtendedString anItem)
        {
            // No managed range check is done on anIndex before the call. Calls that take only
            // indices, such as Exchange and the Remove overloads, skip the pending-exception
            // check.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertBefore__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int anIndex, TColStd_HSequenceOfHExtendedString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertBefore__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int anIndex, TCollection.TCollection_HExtendedString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertAfter__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int anIndex, TColStd_HSequenceOfHExtendedString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_InsertAfter__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int anIndex, int anOtherIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Exchange(swigCPtr, anIndex, anOtherIndex);
        }

        public TColStd_HSequenceOfHExtendedString Split(int anIndex)
        {
            // The native split returns a separate sequence, which this line wraps with ownership
            // so the caller's wrapper frees it.
            TColStd_HSequenceOfHExtendedString ret = new TColStd_HSequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Split(swigCPtr, anIndex), true);
            return ret;
        }

        public void SetValue(int anIndex, TCollection.TCollection_HExtendedString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_SetValue(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HExtendedString Value(int anIndex)
        {
            // A new owning wrapper is made on each call, so repeated calls for one index yield
            // different managed objects even when they refer to the same item.
            TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Value(swigCPtr, anIndex), true);
            return ret;
        }

        public TCollection.TCollection_HExtendedString ChangeValue(int anIndex)
        {
            // Built the same way as Value, with one fresh owning wrapper per call.
            TCollection.TCollection_HExtendedString ret = new TCollection.TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_ChangeValue(swigCPtr, anIndex), true);
            return ret;
        }

        public void Remove(int anIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Remove__SWIG_0(swigCPtr, anIndex);
        }

        public void Remove(int fromIndex, int toIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Remove__SWIG_1(swigCPtr, fromIndex, toIndex);
        }

        public TColStd_SequenceOfHExtendedString Sequence()
        {
            // The false flag means the returned object will not free the native sequence when
            // disposed. This wrapper is also passed to it as the third constructor argument.
            TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_Sequence(swigCPtr), false, this);
            return ret;
        }

        public TColStd_SequenceOfHExtendedString ChangeSequence()
        {
            // Identical non-owning wrapping to Sequence, but reached through the ChangeSequence
            // native call.
            TColStd_SequenceOfHExtendedString ret = new TColStd_SequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_ChangeSequence(swigCPtr), false, this);
            return ret;
        }

        public override Standard.Standard_Type DynamicType()
        {
            // Overrides the base DynamicType, taking the descriptor from this class's native entry
            // point and owning the returned wrapper.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_DynamicType(swigCPtr), true);
            return ret;
        }

        public static new TColStd_HSequenceOfHExtendedString DownCast(Standard.Standard_Transient T)
        {
            // Hides the base DownCast with a typed version. The cast result is wrapped as owning,
            // and the check below rethrows any native failure before the wrapper reaches the
            // caller.
            TColStd_HSequenceOfHExtendedString ret = new TColStd_HSequenceOfHExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new Standard.Standard_Type TypeOf()
        {
            // Static and declared new: it reports this class's descriptor without needing an
            // instance.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHExtendedString_TypeOf(), true);
            return ret;
        }
    }
}
