/*
 * Wraps a native global-section object behind a handle and exposes paired getters and setters for
 * its header values: separator and end-mark characters, names, numeric precision limits, scale and
 * units, line weights, dates and coordinate bounds. It also offers static builders for date
 * strings. Each accessor forwards to a SWIG.OCCwrapCSharpPINVOKE entry point with swigCPtr as the
 * target, and string results come back as new TCollection_HAsciiString wrappers that own their
 * native handle. swigCMemOwn decides whether Dispose or the finalizer deletes the native object;
 * after disposal the handle is zeroed, so later calls pass a zero pointer. Calls that take object
 * arguments check SWIGPendingException afterwards and rethrow any error the native side recorded.
 */
namespace IGESData {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object can be released at a known point; if Dispose is
/// never called, the finalizer releases it when the wrapper is collected.
/// </summary>
public class IGESData_GlobalSection : IDisposable {
  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true this wrapper deletes the native object
  /// on Dispose; with false it only drops its handle and leaves deletion to whoever owns it.
  /// </summary>
  internal IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// When the wrapper doesn't own the memory, it stores Parent in swigParent so the parent stays
  /// reachable for as long as this wrapper lives and cannot be collected first. When the wrapper
  /// owns the memory, Parent is ignored.
  /// </summary>
  internal IGESData_GlobalSection(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so a null argument reaches the
  /// native call as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(IGESData_GlobalSection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer takes the same path as an explicit Dispose, so ownership is honoured whichever
  /// one runs first.
  /// </summary>
  ~IGESData_GlobalSection() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls. swigCMemOwn is cleared before the delete call so
  /// a second pass cannot delete again. The handle is zeroed even when the wrapper doesn't own the
  /// memory. For example, a second Dispose finds a zero handle, skips the delete and only
  /// suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_IGESData_GlobalSection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public IGESData_GlobalSection() : this(SWIG.OCCwrapCSharpPINVOKE.new_IGESData_GlobalSection(), true) {
  }

  /// <summary>
  /// Forwards with no pending-exception check, so any native error is not rethrown here.
  /// </summary>
  public void CopyRefs() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_CopyRefs(swigCPtr);
  }

  /// <summary>
  /// astr is passed by its handle, and the result is wrapped with ownership before the
  /// pending-exception check. A native error therefore surfaces as a thrown exception rather than
  /// as the returned value.
  /// </summary>
  public TCollection.TCollection_HAsciiString TranslatedFromHollerith(TCollection.TCollection_HAsciiString astr) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_TranslatedFromHollerith(swigCPtr, Standard.Standard_Transient.getCPtr(astr)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a plain char by value; no native object is created, so nothing needs disposing.
  /// </summary>
  public char Separator() {
    char ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Separator(swigCPtr);
    return ret;
  }

  public char EndMark() {
    char ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_EndMark(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the pointer the native side returns. Calling
  /// twice yields two distinct C# objects, and each should be disposed on its own.
  /// </summary>
  public TCollection.TCollection_HAsciiString SendName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SendName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_HAsciiString FileName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_FileName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_HAsciiString SystemId() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SystemId(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_HAsciiString InterfaceVersion() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_InterfaceVersion(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The numeric getters return plain values straight from the native call, with no
  /// pending-exception check.
  /// </summary>
  public int IntegerBits() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_IntegerBits(swigCPtr);
    return ret;
  }

  public int MaxPower10Single() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxPower10Single(swigCPtr);
    return ret;
  }

  public int MaxDigitsSingle() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxDigitsSingle(swigCPtr);
    return ret;
  }

  public int MaxPower10Double() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxPower10Double(swigCPtr);
    return ret;
  }

  public int MaxDigitsDouble() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxDigitsDouble(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_HAsciiString ReceiveName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_ReceiveName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Scale, UnitFlag and UnitName are read independently; the wrapper does not reconcile them with
  /// one another.
  /// </summary>
  public double Scale() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Scale(swigCPtr);
    return ret;
  }

  public int UnitFlag() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitFlag(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_HAsciiString UnitName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitName(swigCPtr), true);
    return ret;
  }

  public int LineWeightGrad() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_LineWeightGrad(swigCPtr);
    return ret;
  }

  public double MaxLineWeight() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxLineWeight(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_HAsciiString Date() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Date(swigCPtr), true);
    return ret;
  }

  public double Resolution() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_Resolution(swigCPtr);
    return ret;
  }

  public double MaxCoord() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxCoord(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper never consults this flag itself; MaxCoord returns whatever the native side
  /// reports, whether or not HasMaxCoord is true.
  /// </summary>
  public bool HasMaxCoord() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasMaxCoord(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_HAsciiString AuthorName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_AuthorName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_HAsciiString CompanyName() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_CompanyName(swigCPtr), true);
    return ret;
  }

  public int IGESVersion() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_IGESVersion(swigCPtr);
    return ret;
  }

  public int DraftingStandard() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_DraftingStandard(swigCPtr);
    return ret;
  }

  public TCollection.TCollection_HAsciiString LastChangeDate() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_LastChangeDate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HasLastChangeDate is queried separately from LastChangeDate, which is wrapped and returned
  /// either way.
  /// </summary>
  public bool HasLastChangeDate() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasLastChangeDate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This argument-free overload maps to the __SWIG_0 entry point, distinct from the string
  /// overload further down, which uses __SWIG_1.
  /// </summary>
  public void SetLastChangeDate() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLastChangeDate__SWIG_0(swigCPtr);
  }

  public TCollection.TCollection_HAsciiString ApplicationProtocol() {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_ApplicationProtocol(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HasApplicationProtocol is another separate companion flag; ApplicationProtocol above does not
  /// check it.
  /// </summary>
  public bool HasApplicationProtocol() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_HasApplicationProtocol(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These are static and need no instance. The integer overloads differ only by the trailing mode
  /// argument, which selects a different entry point (__SWIG_0 with mode, __SWIG_1 without).
  /// Neither integer overload checks for a pending exception.
  /// </summary>
  public static TCollection.TCollection_HAsciiString NewDateString(int year, int month, int day, int hour, int minut, int second, int mode) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_0(year, month, day, hour, minut, second, mode), true);
    return ret;
  }

  public static TCollection.TCollection_HAsciiString NewDateString(int year, int month, int day, int hour, int minut, int second) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_1(year, month, day, hour, minut, second), true);
    return ret;
  }

  /// <summary>
  /// The string overloads pass date by handle, so a null date arrives as a zero pointer. Any native
  /// error is rethrown after the result has been wrapped.
  /// </summary>
  public static TCollection.TCollection_HAsciiString NewDateString(TCollection.TCollection_HAsciiString date, int mode) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_2(Standard.Standard_Transient.getCPtr(date), mode), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TCollection.TCollection_HAsciiString NewDateString(TCollection.TCollection_HAsciiString date) {
    TCollection.TCollection_HAsciiString ret = new TCollection.TCollection_HAsciiString(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_NewDateString__SWIG_3(Standard.Standard_Transient.getCPtr(date)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UnitValue is fetched from its own entry point and is not derived from Scale or UnitFlag on the
  /// C# side.
  /// </summary>
  public double UnitValue() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_UnitValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Character, integer and double setters pass the value straight through and do not check for
  /// pending exceptions.
  /// </summary>
  public void SetSeparator(char val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSeparator(swigCPtr, val);
  }

  public void SetEndMark(char val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetEndMark(swigCPtr, val);
  }

  /// <summary>
  /// String setters hand over val through the base Standard_Transient.getCPtr, so null becomes a
  /// zero pointer. They then rethrow any error the native call recorded.
  /// </summary>
  public void SetSendName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSendName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFileName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetFileName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSystemId(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetSystemId(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetInterfaceVersion(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetInterfaceVersion(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIntegerBits(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetIntegerBits(swigCPtr, val);
  }

  public void SetMaxPower10Single(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxPower10Single(swigCPtr, val);
  }

  public void SetMaxDigitsSingle(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxDigitsSingle(swigCPtr, val);
  }

  public void SetMaxPower10Double(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxPower10Double(swigCPtr, val);
  }

  public void SetMaxDigitsDouble(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxDigitsDouble(swigCPtr, val);
  }

  public void SetReceiveName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetReceiveName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetScale(double val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetScale(swigCPtr, val);
  }

  public void SetUnitFlag(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetUnitFlag(swigCPtr, val);
  }

  public void SetUnitName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetUnitName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLineWeightGrad(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLineWeightGrad(swigCPtr, val);
  }

  public void SetMaxLineWeight(double val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxLineWeight(swigCPtr, val);
  }

  public void SetDate(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetDate(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetResolution(double val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetResolution(swigCPtr, val);
  }

  /// <summary>
  /// Two overloads select separate entry points: one passes an explicit value (__SWIG_0) and the
  /// other passes no argument (__SWIG_1).
  /// </summary>
  public void SetMaxCoord(double val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxCoord__SWIG_0(swigCPtr, val);
  }

  public void SetMaxCoord() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetMaxCoord__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Like SetMaxCoord, this comes as a value overload and an argument-free overload, each mapped to
  /// its own entry point.
  /// </summary>
  public void MaxMaxCoord(double val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoord__SWIG_0(swigCPtr, val);
  }

  public void MaxMaxCoord() {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoord__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// xyz is passed by handle through gp_XYZ.getCPtr and checked for a pending exception afterwards.
  /// A null xyz reaches the native side as a zero pointer.
  /// </summary>
  public void MaxMaxCoords(gp.gp_XYZ xyz) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MaxMaxCoords(swigCPtr, gp.gp_XYZ.getCPtr(xyz));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAuthorName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetAuthorName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCompanyName(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetCompanyName(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIGESVersion(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetIGESVersion(swigCPtr, val);
  }

  public void SetDraftingStandard(int val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetDraftingStandard(swigCPtr, val);
  }

  /// <summary>
  /// The string overload of SetLastChangeDate uses the __SWIG_1 entry point and checks for pending
  /// exceptions, unlike the argument-free form.
  /// </summary>
  public void SetLastChangeDate(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetLastChangeDate__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetApplicationProtocol(TCollection.TCollection_HAsciiString val) {
    SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_SetApplicationProtocol(swigCPtr, Standard.Standard_Transient.getCPtr(val));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns a new object, and the new wrapper owns it. The copy can therefore be
  /// disposed without affecting this instance, and the reverse also holds.
  /// </summary>
  public IGESData_GlobalSection MakeCopy() {
    IGESData_GlobalSection ret = new IGESData_GlobalSection(SWIG.OCCwrapCSharpPINVOKE.IGESData_GlobalSection_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each P/Invoke call, so the
  /// finalizer cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose sets it to
  /// false before deleting.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only by the parent-aware constructor when the wrapper doesn't own the memory; it is
  /// otherwise unused by the shown members.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Lets a caller choose between sharing an existing wrapper and taking an independent copy.
  /// </summary>
  public struct CRef {
    public IGESData_GlobalSection Ptr;
    public CRef(IGESData_GlobalSection ptr) { Ptr = ptr; }
    /// <summary>
    /// Returns the same wrapper, so disposing the result also disposes the instance the struct was
    /// built from.
    /// </summary>
    public IGESData_GlobalSection AsReference() { return Ptr; }
    /// <summary>
    /// Calls MakeCopy, so a CRef built around null throws NullReferenceException here. The returned
    /// copy owns its own native object and must be disposed separately.
    /// </summary>
    public IGESData_GlobalSection AsCopy() { return Ptr.MakeCopy(); }
  }
}

}
