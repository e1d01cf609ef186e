/*
 * Wraps a native label object behind a managed handle and forwards each call through
 * OCCwrapCSharpPINVOKE. Every wrapper records whether it owns the native object. Owning wrappers
 * delete it on Dispose or finalization, while borrowed ones keep a parent reference so the object
 * they point into stays reachable. Calls that take object arguments check SWIGPendingException
 * afterwards and rethrow a recorded native error as a managed exception; calls with only scalar
 * arguments skip that check. Father, Root, FindChild, NewChild and MakeCopy each return a new
 * owning wrapper.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TDF_Label : IDisposable {
  /// <summary>
  /// Container accessors return labels through this struct. AsReference gives back the borrowed
  /// wrapper itself. AsCopy asks the native side for a copy, held by a new owning wrapper.
  /// </summary>
  public struct CRef {
    public TDF_Label Ptr;
    public CRef(TDF_Label ptr) {
      this.Ptr = ptr;
    }

    public TDF_Label AsReference() {
      return Ptr;
    }
    public TDF_Label AsCopy() {
      return Ptr.MakeCopy();
    }
  }

  /// <summary>
  /// Holds the native pointer together with this object, so the wrapper stays reachable for the
  /// whole of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native label; when false the wrapper only borrows it.
  /// </summary>
  protected bool swigCMemOwn;
  /* wrapper for pointer/reference part */
  protected object swigParent;
  /// <summary>
  /// swigCPtr must be assigned before IsNull() and Data() run, because both call through it. An
  /// owning, non-null label also stores its Data() wrapper in swigParent. For example, each
  /// FindChild result costs one extra native Data call during construction.
  /// </summary>
  internal TDF_Label(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn && !IsNull()) swigParent = Data();   // the label points into its TDF_Data
  }

  /// <summary>
  /// Borrowing constructor: Parent is stored only when cMemoryOwn is false, so a borrowed label
  /// keeps its container wrapper reachable. An owning wrapper built here keeps no parent.
  /// </summary>
  internal TDF_Label(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native side as a null
  /// pointer rather than failing here.
  /// </summary>
  internal static HandleRef getCPtr(TDF_Label obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned native label is still deleted when the caller never
  /// disposes it.
  /// </summary>
  ~TDF_Label() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this. The ownership flag is cleared before deletion and the handle zeroed
  /// after, so a second call, from user code or the finalizer, finds IntPtr.Zero and does nothing.
  /// Borrowed wrappers only drop their handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_Label(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native label and owns it; Data() is attached only if the native IsNull()
  /// reports false.
  /// </summary>
  public TDF_Label() : this(OCCwrapCSharpPINVOKE.new_TDF_Label(), true) {
  }

  public void Nullify() {
    OCCwrapCSharpPINVOKE.TDF_Label_Nullify(swigCPtr);
  }

  public TDF_Data Data() {
    // The TDF_Data wrapper is marked owning, so disposing it deletes the native object this call
    // returned.
    TDF_Data ret = new TDF_Data(OCCwrapCSharpPINVOKE.TDF_Label_Data(swigCPtr), true);
    return ret;
  }

  public int Tag() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Label_Tag(swigCPtr);
    return ret;
  }

  public TDF_Label Father() {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_Father(swigCPtr), true);
    return ret;
  }

  public bool IsNull() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsNull(swigCPtr);
    return ret;
  }

  public void Imported(bool aStatus) {
    OCCwrapCSharpPINVOKE.TDF_Label_Imported(swigCPtr, aStatus);
  }

  public bool IsImported() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsImported(swigCPtr);
    return ret;
  }

  public bool IsEqual(TDF_Label aLabel) {
    // aLabel may be null; getCPtr turns it into a zero handle, and any native error surfaces
    // through the pending-exception check below.
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsEqual(swigCPtr, TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDifferent(TDF_Label aLabel) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsDifferent(swigCPtr, TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRoot() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsRoot(swigCPtr);
    return ret;
  }

  public bool IsAttribute(Standard.Standard_GUID anID) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsAttribute(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddAttribute(TDF_Attribute anAttribute) {
    // The attribute is passed as its Standard_Transient handle, so any TDF_Attribute instance is
    // accepted.
    OCCwrapCSharpPINVOKE.TDF_Label_AddAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ForgetAttribute(TDF_Attribute anAttribute) {
    OCCwrapCSharpPINVOKE.TDF_Label_ForgetAttribute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ForgetAttribute(Standard.Standard_GUID aguid) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_ForgetAttribute__SWIG_1(swigCPtr, Standard.Standard_GUID.getCPtr(aguid));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ForgetAllAttributes(bool clearChildren) {
    OCCwrapCSharpPINVOKE.TDF_Label_ForgetAllAttributes__SWIG_0(swigCPtr, clearChildren);
  }

  public void ForgetAllAttributes() {
    OCCwrapCSharpPINVOKE.TDF_Label_ForgetAllAttributes__SWIG_1(swigCPtr);
  }

  public void ResumeAttribute(TDF_Attribute anAttribute) {
    OCCwrapCSharpPINVOKE.TDF_Label_ResumeAttribute(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// anAttribute is passed as a plain handle, not by ref; the only managed result of the lookup is
  /// the bool.
  /// </summary>
  public bool FindAttribute(Standard.Standard_GUID anID, TDF_Attribute anAttribute) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_FindAttribute__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID), Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup, with the transaction number forwarded unchanged to a separate native overload.
  /// </summary>
  public bool FindAttribute(Standard.Standard_GUID anID, int aTransaction, TDF_Attribute anAttribute) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_FindAttribute__SWIG_1(swigCPtr, Standard.Standard_GUID.getCPtr(anID), aTransaction, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MayBeModified() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_MayBeModified(swigCPtr);
    return ret;
  }

  public bool AttributesModified() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_AttributesModified(swigCPtr);
    return ret;
  }

  public bool HasAttribute() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_HasAttribute(swigCPtr);
    return ret;
  }

  public int NbAttributes() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Label_NbAttributes(swigCPtr);
    return ret;
  }

  public int Depth() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Label_Depth(swigCPtr);
    return ret;
  }

  public bool IsDescendant(TDF_Label aLabel) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_IsDescendant(swigCPtr, TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDF_Label Root() {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_Root(swigCPtr), true);
    return ret;
  }

  public bool HasChild() {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_HasChild(swigCPtr);
    return ret;
  }

  public int NbChildren() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Label_NbChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// create is forwarded as is; the result is always an owning wrapper, so the caller is
  /// responsible for disposing it.
  /// </summary>
  public TDF_Label FindChild(int aTag, bool create) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_FindChild__SWIG_0(swigCPtr, aTag, create), true);
    return ret;
  }

  public TDF_Label FindChild(int aTag) {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_FindChild__SWIG_1(swigCPtr, aTag), true);
    return ret;
  }

  public TDF_Label NewChild() {
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_NewChild(swigCPtr), true);
    return ret;
  }

  public int Transaction() {
    int ret = OCCwrapCSharpPINVOKE.TDF_Label_Transaction(swigCPtr);
    return ret;
  }

  public bool HasLowerNode(TDF_Label otherLabel) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_HasLowerNode(swigCPtr, TDF_Label.getCPtr(otherLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasGreaterNode(TDF_Label otherLabel) {
    bool ret = OCCwrapCSharpPINVOKE.TDF_Label_HasGreaterNode(swigCPtr, TDF_Label.getCPtr(otherLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream wrapper is non-owning, so disposing it leaves the native stream
    // untouched.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDF_Label_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void EntryDump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    OCCwrapCSharpPINVOKE.TDF_Label_EntryDump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TDF_Label MakeCopy() {
    // Backs CRef.AsCopy: the native copy is owned by the new wrapper, independent of any container
    // that lent the original.
    TDF_Label ret = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_Label_MakeCopy(swigCPtr), true);
    return ret;
  }

}

}
