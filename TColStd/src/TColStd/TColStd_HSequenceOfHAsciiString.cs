/*
 * Wraps a native sequence of ASCII string handles in a managed class, and each method forwards to
 * a matching SWIG P/Invoke entry point using the native pointer held in swigCPtr. Items and other
 * sequences are passed as raw pointers obtained from Standard_Transient.getCPtr. After those
 * calls, any exception recorded on the native side is rethrown in managed code. Native objects
 * that come back are wrapped anew: items, split-off sequences, type descriptors and casts get
 * owning wrappers, while Sequence and ChangeSequence return non-owning views.
 */
using System;

namespace TColStd
{
    public class TColStd_HSequenceOfHAsciiString : MMgt.MMgt_TShared
    {
        /// <summary>
        /// Adopts an existing native object. cMemoryOwn tells the base class whether this wrapper
        /// must free it; the members below pass true for objects the native call hands over and
        /// false for views into this sequence.
        /// </summary>
        internal TColStd_HSequenceOfHAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        /// <summary>
        /// Empty override, so the base class's dispose hook releases nothing extra for this type.
        /// </summary>
        protected override void disposeUnused()
        {
        }

        /// <summary>
        /// Private helper that only forwards to the base class's checkTransientInheritance.
        /// </summary>
        private void ensureTransientInheritance()
        {
            checkTransientInheritance();
        }
        /// <summary>
        /// Creates a new, empty native sequence and takes ownership of it by passing true to the
        /// internal constructor.
        /// </summary>
        public TColStd_HSequenceOfHAsciiString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HSequenceOfHAsciiString(), true)
        {
        }

        public bool IsEmpty()
        {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_IsEmpty(swigCPtr);
            return ret;
        }

        public int Length()
        {
            int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Length(swigCPtr);
            return ret;
        }

        public void Clear()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Clear(swigCPtr);
        }

        public void Append(TCollection.TCollection_HAsciiString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Append__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
            // The native stub records a failure instead of throwing across the P/Invoke boundary,
            // and this check rethrows it here. In this class the check follows only calls that
            // pass a pointer through getCPtr.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Append(TColStd_HSequenceOfHAsciiString aSequence)
        {
            // The other sequence crosses as a single native pointer, so no managed loop over its
            // items runs here.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Append__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TCollection.TCollection_HAsciiString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Prepend__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Prepend(TColStd_HSequenceOfHAsciiString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Prepend__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse()
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Reverse(swigCPtr);
        }

        public void InsertBefore(int anIndex, TCollection.TCollection_HAsciiString anItem)
        {
            // anIndex reaches the native side with no managed bounds test. Index-only calls such
            // as Exchange and Remove are not followed by a pending-exception check.
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertBefore__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertBefore(int anIndex, TColStd_HSequenceOfHAsciiString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertBefore__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int anIndex, TCollection.TCollection_HAsciiString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertAfter__SWIG_0(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertAfter(int anIndex, TColStd_HSequenceOfHAsciiString aSequence)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_InsertAfter__SWIG_1(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(aSequence));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Exchange(int anIndex, int anOtherIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Exchange(swigCPtr, anIndex, anOtherIndex);
        }

        public TColStd_HSequenceOfHAsciiString Split(int anIndex)
        {
            // The sequence produced by the native split is wrapped as owning, so the returned
            // wrapper, not this one, is responsible for freeing it.
            TColStd_HSequenceOfHAsciiString ret = new TColStd_HSequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Split(swigCPtr, anIndex), true);
            return ret;
        }

        public void SetValue(int anIndex, TCollection.TCollection_HAsciiString anItem)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_SetValue(swigCPtr, anIndex, Standard.Standard_Transient.getCPtr(anItem));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection.TCollection_HAsciiString Value(int anIndex)
        {
            // Every call builds a new owning wrapper around the returned pointer. Two results for
            // the same index are therefore distinct managed objects, and reference equality
            // between them says nothing about the item.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Value(swigCPtr, anIndex), true);
            return ret;
        }

        public TCollection.TCollection_HAsciiString ChangeValue(int anIndex)
        {
            // Wrapped exactly like Value: one new owning wrapper per call.
            TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_ChangeValue(swigCPtr, anIndex), true);
            return ret;
        }

        public void Remove(int anIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Remove__SWIG_0(swigCPtr, anIndex);
        }

        public void Remove(int fromIndex, int toIndex)
        {
            SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Remove__SWIG_1(swigCPtr, fromIndex, toIndex);
        }

        public TColStd_SequenceOfHAsciiString Sequence()
        {
            // Wrapped with cMemoryOwn false, so disposing the result does not free the native
            // sequence; this wrapper is handed to it along with the pointer.
            TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_Sequence(swigCPtr), false, this);
            return ret;
        }

        public TColStd_SequenceOfHAsciiString ChangeSequence()
        {
            // Same non-owning wrapping as Sequence, built from the ChangeSequence entry point
            // instead.
            TColStd_SequenceOfHAsciiString ret = new TColStd_SequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_ChangeSequence(swigCPtr), false, this);
            return ret;
        }

        public override Standard.Standard_Type DynamicType()
        {
            // Overrides the base DynamicType so the descriptor comes from this class's own native
            // entry point, wrapped as owning.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_DynamicType(swigCPtr), true);
            return ret;
        }

        public static new TColStd_HSequenceOfHAsciiString DownCast(Standard.Standard_Transient T)
        {
            // Declared new to hide the base class's static DownCast with a typed result. The
            // native cast result is wrapped as owning, and the following check rethrows any
            // recorded native failure before that wrapper is returned.
            TColStd_HSequenceOfHAsciiString ret = new TColStd_HSequenceOfHAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static new Standard.Standard_Type TypeOf()
        {
            // Static and declared new, so it needs no instance and hides the base class's TypeOf.
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HSequenceOfHAsciiString_TypeOf(), true);
            return ret;
        }
    }
}
