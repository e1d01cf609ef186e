/*
 * Exposes a native ASCII string object to C# through SWIG platform-invoke calls, with every
 * operation forwarded to a matching entry point in SWIG.OCCwrapCSharpPINVOKE. Each instance holds
 * only the native pointer kept by its base class, so all text lives on the native side. Edits such
 * as Insert, Remove or UpperCase change the native object in place and return nothing, while Cat,
 * Split, SubString and Token wrap a newly returned native pointer in a fresh owning wrapper. Every
 * call that passes another wrapper's pointer is followed by a check for a pending native
 * exception, which is then thrown in C#.
 */
namespace TCollection {
using System;

/// <summary>
/// Holds no managed fields of its own; the native pointer and its ownership flag are passed to
/// MMgt_TShared, and every member reaches the native object through swigCPtr.
/// </summary>
public class TCollection_HAsciiString : MMgt.MMgt_TShared {
  /// <summary>
  /// Every public constructor and every method that returns a new TCollection_HAsciiString ends
  /// here with cMemoryOwn set to true, so the resulting wrapper is marked as owning the native
  /// object it points to.
  /// </summary>
  internal TCollection_HAsciiString(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The override has an empty body, so this type adds no work of its own when the base class
  /// invokes this hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  /// <summary>
  /// Each constructor overload calls its own numbered native entry point (__SWIG_0 to __SWIG_8)
  /// rather than chaining to another overload, so the native side decides what each form builds.
  /// </summary>
  public TCollection_HAsciiString() : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_0(), true) {
  }

  /// <summary>
  /// Only a managed string crosses the boundary here, and no pending-exception check follows,
  /// unlike the overloads that take wrapper objects.
  /// </summary>
  public TCollection_HAsciiString(string message) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_1(message), true) {
  }

  public TCollection_HAsciiString(char aChar) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_2(aChar), true) {
  }

  /// <summary>
  /// Length and filler are forwarded unchecked, so a zero or negative length is handled, or
  /// rejected, entirely by the native constructor.
  /// </summary>
  public TCollection_HAsciiString(int length, char filler) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_3(length, filler), true) {
  }

  public TCollection_HAsciiString(int value) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_4(value), true) {
  }

  public TCollection_HAsciiString(double value) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_5(value), true) {
  }

  /// <summary>
  /// A TCollection_AsciiString argument is unwrapped with its own getCPtr, and the
  /// pending-exception check runs after base construction has already stored the returned pointer.
  /// </summary>
  public TCollection_HAsciiString(TCollection_AsciiString aString) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_6(TCollection_AsciiString.getCPtr(aString)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapper arguments of this type are unwrapped through Standard.Standard_Transient.getCPtr, the
  /// base-class pointer accessor, as in all other methods below.
  /// </summary>
  public TCollection_HAsciiString(TCollection_HAsciiString aString) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_7(Standard.Standard_Transient.getCPtr(aString)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the extended-string pointer and replaceNonAscii go to the native constructor; how
  /// non-ASCII characters are replaced is decided there.
  /// </summary>
  public TCollection_HAsciiString(TCollection_HExtendedString aString, char replaceNonAscii) : this(SWIG.OCCwrapCSharpPINVOKE.new_TCollection_HAsciiString__SWIG_8(Standard.Standard_Transient.getCPtr(aString), replaceNonAscii), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends to this object in place and returns nothing; Cat is the form that yields a separate
  /// wrapper.
  /// </summary>
  public void AssignCat(string other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_AssignCat__SWIG_0(swigCPtr, other);
  }

  /// <summary>
  /// Same in-place append, but because a wrapper pointer is passed, a native error is rethrown
  /// here.
  /// </summary>
  public void AssignCat(TCollection_HAsciiString other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_AssignCat__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Capitalize() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Capitalize(swigCPtr);
  }

  /// <summary>
  /// The native result pointer is wrapped with ownership true, so the caller receives a new owning
  /// wrapper.
  /// </summary>
  public TCollection_HAsciiString Cat(string other) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Cat__SWIG_0(swigCPtr, other), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped before the pending-exception check, so on a native error the exception
  /// is thrown and ret is never handed to the caller.
  /// </summary>
  public TCollection_HAsciiString Cat(TCollection_HAsciiString other) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Cat__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and Filler go straight to native code; no range checks happen on the C# side.
  /// </summary>
  public void Center(int Width, char Filler) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Center(swigCPtr, Width, Filler);
  }

  public void ChangeAll(char aChar, char NewChar, bool CaseSensitive) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ChangeAll__SWIG_0(swigCPtr, aChar, NewChar, CaseSensitive);
  }

  /// <summary>
  /// Calls a separate native entry point instead of forwarding to the three-argument overload, so
  /// the case handling without CaseSensitive is fixed natively.
  /// </summary>
  public void ChangeAll(char aChar, char NewChar) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ChangeAll__SWIG_1(swigCPtr, aChar, NewChar);
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Clear(swigCPtr);
  }

  /// <summary>
  /// FromIndex and ToIndex pass unvalidated; an out-of-range pair can only surface through the
  /// pending-exception check that follows.
  /// </summary>
  public int FirstLocationInSet(TCollection_HAsciiString Set, int FromIndex, int ToIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_FirstLocationInSet(swigCPtr, Standard.Standard_Transient.getCPtr(Set), FromIndex, ToIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int FirstLocationNotInSet(TCollection_HAsciiString Set, int FromIndex, int ToIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_FirstLocationNotInSet(swigCPtr, Standard.Standard_Transient.getCPtr(Set), FromIndex, ToIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The char, string and wrapper overloads of Insert each map to their own native entry point;
  /// only the wrapper form checks for a pending exception.
  /// </summary>
  public void Insert(int where, char what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_0(swigCPtr, where, what);
  }

  public void Insert(int where, string what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_1(swigCPtr, where, what);
  }

  public void Insert(int where, TCollection_HAsciiString what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Insert__SWIG_2(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// InsertAfter and InsertBefore both take an Index plus another wrapper and rethrow any native
  /// error recorded during the call.
  /// </summary>
  public void InsertAfter(int Index, TCollection_HAsciiString other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_InsertAfter(swigCPtr, Index, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertBefore(int Index, TCollection_HAsciiString other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_InsertBefore(swigCPtr, Index, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Primitive-only queries like this one return the native result directly with no exception
  /// check.
  /// </summary>
  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// IsLess and IsGreater each make a separate native call, so one is not derived from the other on
  /// the C# side.
  /// </summary>
  public bool IsLess(TCollection_HAsciiString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsLess(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsGreater(TCollection_HAsciiString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsGreater(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is returned as is; IsIntegerValue is a separate native call, so callers wanting
  /// validation must query it themselves.
  /// </summary>
  public int IntegerValue() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IntegerValue(swigCPtr);
    return ret;
  }

  public bool IsIntegerValue() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsIntegerValue(swigCPtr);
    return ret;
  }

  public bool IsRealValue() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsRealValue(swigCPtr);
    return ret;
  }

  public bool IsAscii() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsAscii(swigCPtr);
    return ret;
  }

  /// <summary>
  /// IsDifferent is its own native call rather than the negation of IsSameString computed here.
  /// </summary>
  public bool IsDifferent(TCollection_HAsciiString S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsDifferent(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsSameString(TCollection_HAsciiString S) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameString__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without CaseSensitive calls a different entry point, so its default behaviour is
  /// chosen natively, not by a C# default value.
  /// </summary>
  public bool IsSameString(TCollection_HAsciiString S, bool CaseSensitive) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameString__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), CaseSensitive);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void LeftAdjust() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LeftAdjust(swigCPtr);
  }

  public void LeftJustify(int Width, char Filler) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LeftJustify(swigCPtr, Width, Filler);
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Length(swigCPtr);
    return ret;
  }

  public int Location(TCollection_HAsciiString other, int FromIndex, int ToIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Location__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(other), FromIndex, ToIndex);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N, C and the index range are forwarded as plain ints and a char, so no exception check
  /// follows, unlike the wrapper-based Location overload.
  /// </summary>
  public int Location(int N, char C, int FromIndex, int ToIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Location__SWIG_1(swigCPtr, N, C, FromIndex, ToIndex);
    return ret;
  }

  public void LowerCase() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_LowerCase(swigCPtr);
  }

  public void Prepend(TCollection_HAsciiString other) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Prepend(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream is an opaque SWIG pointer wrapper; only its raw pointer is passed, and any native
  /// error is rethrown.
  /// </summary>
  public void Print(SWIG.SWIGTYPE_p_Standard_OStream astream) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Print(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(astream));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native double unchanged; IsRealValue is the separate native test.
  /// </summary>
  public double RealValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RealValue(swigCPtr);
    return ret;
  }

  public void RemoveAll(char C, bool CaseSensitive) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RemoveAll__SWIG_0(swigCPtr, C, CaseSensitive);
  }

  public void RemoveAll(char what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RemoveAll__SWIG_1(swigCPtr, what);
  }

  /// <summary>
  /// The one-argument Remove uses another entry point, so the count removed when ahowmany is
  /// omitted is decided natively.
  /// </summary>
  public void Remove(int where, int ahowmany) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Remove__SWIG_0(swigCPtr, where, ahowmany);
  }

  public void Remove(int where) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Remove__SWIG_1(swigCPtr, where);
  }

  public void RightAdjust() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RightAdjust(swigCPtr);
  }

  public void RightJustify(int Width, char Filler) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_RightJustify(swigCPtr, Width, Filler);
  }

  /// <summary>
  /// String and wrapper forms of Search and SearchFromEnd each have their own entry point; only the
  /// wrapper forms check for a pending exception.
  /// </summary>
  public int Search(string what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Search__SWIG_0(swigCPtr, what);
    return ret;
  }

  public int Search(TCollection_HAsciiString what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Search__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int SearchFromEnd(string what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SearchFromEnd__SWIG_0(swigCPtr, what);
    return ret;
  }

  public int SearchFromEnd(TCollection_HAsciiString what) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SearchFromEnd__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three SetValue overloads differ only in the kind of value written at where; the wrapper
  /// form alone rethrows native errors.
  /// </summary>
  public void SetValue(int where, char what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_0(swigCPtr, where, what);
  }

  public void SetValue(int where, string what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_1(swigCPtr, where, what);
  }

  public void SetValue(int where, TCollection_HAsciiString what) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SetValue__SWIG_2(swigCPtr, where, Standard.Standard_Transient.getCPtr(what));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper around the pointer the native split produces; what stays in this
  /// object is defined natively.
  /// </summary>
  public TCollection_HAsciiString Split(int where) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Split(swigCPtr, where), true);
    return ret;
  }

  public TCollection_HAsciiString SubString(int FromIndex, int ToIndex) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_SubString(swigCPtr, FromIndex, ToIndex), true);
    return ret;
  }

  /// <summary>
  /// The result is a managed string, and since C# strings are immutable, later edits to this native
  /// object cannot change a value already returned.
  /// </summary>
  public string ToCString() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_ToCString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each Token overload calls its own entry point, so defaults for omitted separators or whichone
  /// come from the native side, not from this method.
  /// </summary>
  public TCollection_HAsciiString Token(string separators, int whichone) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_0(swigCPtr, separators, whichone), true);
    return ret;
  }

  public TCollection_HAsciiString Token(string separators) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_1(swigCPtr, separators), true);
    return ret;
  }

  public TCollection_HAsciiString Token() {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Token__SWIG_2(swigCPtr), true);
    return ret;
  }

  public void Trunc(int ahowmany) {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Trunc(swigCPtr, ahowmany);
  }

  public void UpperCase() {
    SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_UpperCase(swigCPtr);
  }

  /// <summary>
  /// The name is kept as the native entry point spells it; the int is returned without any check.
  /// </summary>
  public int UsefullLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_UsefullLength(swigCPtr);
    return ret;
  }

  public char Value(int where) {
    char ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_Value(swigCPtr, where);
    return ret;
  }

  /// <summary>
  /// Returns the text as a TCollection_AsciiString wrapper created with ownership true, distinct
  /// from the TCollection_HAsciiString wrapper type.
  /// </summary>
  public TCollection_AsciiString String() {
    TCollection_AsciiString ret = new TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_String(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes another wrapper's pointer, so like the other comparisons it rethrows any pending native
  /// exception.
  /// </summary>
  public bool IsSameState(TCollection_HAsciiString other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_IsSameState(swigCPtr, Standard.Standard_Transient.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base DynamicType and wraps the returned type descriptor in a new owning
  /// Standard_Type.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static: wraps whatever pointer the native downcast returns as an owning
  /// TCollection_HAsciiString, then rethrows any native error recorded for T.
  /// </summary>
  public static TCollection_HAsciiString DownCast(Standard.Standard_Transient T) {
    TCollection_HAsciiString ret = new TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance; it wraps the type descriptor returned natively with ownership
  /// true.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TCollection_HAsciiString_TypeOf(), true);
    return ret;
  }

}
}
