/*
 * Wraps a native directory attribute, with static helpers that take a label or a directory and
 * return a bool, a directory or a label. Every member forwards to OCCwrapCSharpPINVOKE, turning
 * wrappers into native pointers with getCPtr and wrapping returned pointers in new owning managed
 * objects; the exception is Dump, whose stream wrapper does not own its pointer. Every call that
 * passes another wrapper's pointer then checks SWIGPendingException and rethrows any exception the
 * native code recorded.
 */
namespace TDataStd {
  using System;
  using SWIG;

public class TDataStd_Directory : TDF.TDF_Attribute {
  internal TDataStd_Directory(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();    
  }

  /// <summary>
  /// Returns only the native boolean; D is passed as the native pointer it already wraps, so the
  /// native side works on that existing object rather than on a copy made here.
  /// </summary>
  public static bool Find(TDF.TDF_Label current, TDataStd_Directory D) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_Directory_Find(TDF.TDF_Label.getCPtr(current), Standard.Standard_Transient.getCPtr(D));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native directory returned for label in a new owning TDataStd_Directory.
  /// </summary>
  public static TDataStd_Directory New(TDF.TDF_Label label) {
    TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_New(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends dir's pointer and wraps the returned native directory in a new, separate owning managed
  /// object.
  /// </summary>
  public static TDataStd_Directory AddDirectory(TDataStd_Directory dir) {
    TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_AddDirectory(Standard.Standard_Transient.getCPtr(dir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a label rather than an attribute, wrapped as a new owning TDF_Label.
  /// </summary>
  public static TDF.TDF_Label MakeObjectLabel(TDataStd_Directory dir) {
    TDF.TDF_Label ret = new TDF.TDF_Label(OCCwrapCSharpPINVOKE.TDataStd_Directory_MakeObjectLabel(Standard.Standard_Transient.getCPtr(dir)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataStd_Directory() : this(OCCwrapCSharpPINVOKE.new_TDataStd_Directory(), true) {
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Directory_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataStd_Directory_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Typed as the base TDF_Attribute, so DownCast is needed to treat the result as a directory.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_Directory_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_Directory_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DS goes through its Standard_Transient pointer and nothing is returned, so any effect lands on
  /// the native data set.
  /// </summary>
  public override void References(TDF.TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataStd_Directory_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream wrapper is built with cMemoryOwn false, so disposing it leaves the native stream
  /// alone.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_Directory_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Directory_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_Directory_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Sends T's pointer to the native cast and wraps the result as an owning TDataStd_Directory.
  /// </summary>
  public static TDataStd_Directory DownCast(Standard.Standard_Transient T) {
    TDataStd_Directory ret = new TDataStd_Directory(OCCwrapCSharpPINVOKE.TDataStd_Directory_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_Directory_TypeOf(), true);
    return ret;
  }

}

}
