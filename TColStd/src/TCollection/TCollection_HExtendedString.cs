/*
 * Wraps a native extended-string object from the Standard_Transient family, built on MMgt_TShared,
 * which holds the native pointer used here as swigCPtr. Each method forwards to
 * OCCwrapCSharpPINVOKE with that pointer. Other transient strings are passed through
 * Standard_Transient.getCPtr. Methods that produce a new string, such as Cat, Split, Token and
 * String, wrap the returned pointer in a new managed object that owns it. After the calls that
 * take object arguments, and in the matching constructors, a native exception left pending is
 * retrieved and thrown as a managed exception.
 */
namespace TCollection {
    using System;

    public class TCollection_HExtendedString : MMgt.MMgt_TShared {

        /// <summary>
        /// Adopts an existing native pointer and hands it, with its ownership flag, to the base
        /// class.
        /// </summary>
        internal TCollection_HExtendedString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        /// <summary>
        /// The base hook is overridden with an empty body, so this type adds no work at that point.
        /// </summary>
        protected override void disposeUnused() {}

        private void ensureTransientInheritance() {
          checkTransientInheritance();
        }

        public TCollection_HExtendedString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_0(), true) {}

        /// <summary>
        /// The managed string is marshalled by the native entry point; no pending-exception check
        /// follows this overload.
        /// </summary>
        public TCollection_HExtendedString(string message) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_1(message), true) {}

        public TCollection_HExtendedString(SWIG.SWIGTYPE_p_Standard_ExtString message) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_2(SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(message)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Characters are passed as 16-bit short values, here and in ChangeAll, Insert, RemoveAll,
        /// SetValue and Value.
        /// </summary>
        public TCollection_HExtendedString(short aChar) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_3(aChar), true) {}

        public TCollection_HExtendedString(int length, short filler) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_4(length, filler), true) {}

        public TCollection_HExtendedString(TCollection_ExtendedString aString) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_5(TCollection_ExtendedString.getCPtr(aString)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// An ASCII handle string is passed through Standard_Transient.getCPtr, the same path used
        /// for every transient argument in this class.
        /// </summary>
        public TCollection_HExtendedString(TCollection_HAsciiString aString) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_6(Standard.Standard_Transient.getCPtr(aString)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection_HExtendedString(TCollection_HExtendedString aString) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HExtendedString__SWIG_7(Standard.Standard_Transient.getCPtr(aString)), true) {
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns nothing; Cat below instead wraps the pointer the native call returns in a new
        /// owning object.
        /// </summary>
        public void AssignCat(TCollection_HExtendedString other) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_AssignCat(swigCPtr, Standard.Standard_Transient.getCPtr(other));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection_HExtendedString Cat(TCollection_HExtendedString other) {
          // The concatenation result is owned by the new wrapper, so disposing it releases what
          // the native call returned.
          TCollection_HExtendedString ret = new TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Cat(swigCPtr, Standard.Standard_Transient.getCPtr(other)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void ChangeAll(short aChar, short NewChar) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ChangeAll(swigCPtr, aChar, NewChar);
        }

        public void Clear() {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Clear(swigCPtr);
        }

        public bool IsEmpty() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsEmpty(swigCPtr);
          return ret;
        }

        /// <summary>
        /// This overload makes no pending-exception check, while the overload taking a string
        /// checks after its call.
        /// </summary>
        public void Insert(int where, short what) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_0(swigCPtr, where, what);
        }

        public void Insert(int where, TCollection_HExtendedString what) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Insert__SWIG_1(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsLess(TCollection_HExtendedString other) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsLess(swigCPtr, Standard.Standard_Transient.getCPtr(other));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool IsGreater(TCollection_HExtendedString other) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsGreater(swigCPtr, Standard.Standard_Transient.getCPtr(other));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool IsAscii() {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsAscii(swigCPtr);
          return ret;
        }

        public int Length() {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Length(swigCPtr);
          return ret;
        }

        public void Remove(int where, int ahowmany) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_0(swigCPtr, where, ahowmany);
        }

        public void Remove(int where) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Remove__SWIG_1(swigCPtr, where);
        }

        public void RemoveAll(short what) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_RemoveAll(swigCPtr, what);
        }

        public void SetValue(int where, short what) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_0(swigCPtr, where, what);
        }

        public void SetValue(int where, TCollection_HExtendedString what) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SetValue__SWIG_1(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TCollection_HExtendedString Split(int where) {
          // The returned part is wrapped as owned; no pending-exception check follows this call.
          TCollection_HExtendedString ret = new TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Split(swigCPtr, where), true);
          return ret;
        }

        /// <summary>
        /// Both searches pass the pattern as a transient pointer and rethrow any pending native
        /// exception before the result index is returned.
        /// </summary>
        public int Search(TCollection_HExtendedString what) {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Search(swigCPtr, Standard.Standard_Transient.getCPtr(what));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int SearchFromEnd(TCollection_HExtendedString what) {
          int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_SearchFromEnd(swigCPtr, Standard.Standard_Transient.getCPtr(what));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public SWIG.SWIGTYPE_p_Standard_ExtString ToExtString() {
          // The ExtString wrapper is created as owning the pointer the native call returns.
          SWIG.SWIGTYPE_p_Standard_ExtString ret = new SWIG.SWIGTYPE_p_Standard_ExtString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_ToExtString(swigCPtr), true);
          return ret;
        }

        public TCollection_HExtendedString Token(SWIG.SWIGTYPE_p_Standard_ExtString separators, int whichone) {
          // whichone is passed straight to the native call. The overload below calls a separate
          // native entry point and supplies no value from here.
          TCollection_HExtendedString ret = new TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(separators), whichone), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public TCollection_HExtendedString Token(SWIG.SWIGTYPE_p_Standard_ExtString separators) {
          TCollection_HExtendedString ret = new TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Token__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_ExtString.getCPtr(separators)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Trunc(int ahowmany) {
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Trunc(swigCPtr, ahowmany);
        }

        public short Value(int where) {
          short ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Value(swigCPtr, where);
          return ret;
        }

        public TCollection_ExtendedString String() {
          // The result is a new TCollection_ExtendedString wrapper that owns the native value it
          // receives.
          TCollection_ExtendedString ret = new TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_String(swigCPtr), true);
          return ret;
        }

        public void Print(SWIG.SWIGTYPE_p_Standard_OStream astream) {
          // The stream is passed as a raw native pointer taken from its wrapper.
          SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsSameState(TCollection_HExtendedString other) {
          bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_IsSameState(swigCPtr, Standard.Standard_Transient.getCPtr(other));
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override Standard.Standard_Type DynamicType() {
          // Overrides the base class so that a caller holding this object as its base type gets
          // the native dynamic type, wrapped as owned.
          Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_DynamicType(swigCPtr), true);
          return ret;
        }

        public static TCollection_HExtendedString DownCast(Standard.Standard_Transient T) {
          // The result is always a new managed object, whatever pointer the native call returns
          // for T. A pending native exception is thrown before it is handed back.
          TCollection_HExtendedString ret = new TCollection_HExtendedString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
          if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static Standard.Standard_Type TypeOf() {
          // Static, so the type descriptor can be obtained without an instance; it is wrapped as
          // owned.
          Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TCollection_HExtendedString_TypeOf(), true);
          return ret;
        }

    }

}
