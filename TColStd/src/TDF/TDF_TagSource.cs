/*
 * Wraps a native tag-source attribute, a TDF_Attribute subclass, and forwards every member to
 * OCCwrapCSharpPINVOKE. The static Set and NewChild work from a label. The instance NewTag,
 * NewChild, Get and Set act on the attribute's own native pointer. ID, Restore, NewEmpty, Paste
 * and DynamicType override the base attribute, and every returned label, GUID, attribute or type
 * is wrapped as an owning object.
 */
namespace TDF {
using System;
using SWIG;

public class TDF_TagSource : TDF_Attribute {
  internal TDF_TagSource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Static and label-based; it shares its name with the instance Set(int) below, which takes an
  /// integer instead. Native errors are rethrown before the owning wrapper is returned.
  /// </summary>
  public static TDF_TagSource Set(TDF_Label label) {
    TDF_TagSource returnValue = new TDF_TagSource(OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_0(TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Static counterpart of NewChild(): works from a label rather than from an attribute instance,
  /// and rethrows native errors.
  /// </summary>
  public static TDF_Label NewChild(TDF_Label L) {
    TDF_Label returnValue = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_0(TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public TDF_TagSource() : this(OCCwrapCSharpPINVOKE.new_TDF_TagSource(), true) {
  }

  /// <summary>
  /// Returns the int produced by the native attribute; no pending-exception check follows.
  /// </summary>
  public int NewTag() {
    int returnValue = OCCwrapCSharpPINVOKE.TDF_TagSource_NewTag(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// Instance form, called on the attribute itself; the resulting label is wrapped as owning.
  /// </summary>
  public TDF_Label NewChild() {
    TDF_Label returnValue = new TDF_Label(OCCwrapCSharpPINVOKE.TDF_TagSource_NewChild__SWIG_1(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// Get and Set(int) read and write an integer held by the native attribute.
  /// </summary>
  public int Get() {
    int returnValue = OCCwrapCSharpPINVOKE.TDF_TagSource_Get(swigCPtr);
    return returnValue;
  }

  public void Set(int T) {
    OCCwrapCSharpPINVOKE.TDF_TagSource_Set__SWIG_1(swigCPtr, T);
  }

  /// <summary>
  /// Instance-level, while GetId below is static; both wrap a fresh owning GUID.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID returnValue = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_TagSource_ID(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// with is passed through the transient base pointer accessor, and any native error is rethrown.
  /// </summary>
  public override void Restore(TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDF_TagSource_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a plain TDF_Attribute, not as TDF_TagSource; DownCast is the member
  /// that rewraps it as the subclass.
  /// </summary>
  public override TDF_Attribute NewEmpty() {
    TDF_Attribute returnValue = new TDF_Attribute(OCCwrapCSharpPINVOKE.TDF_TagSource_NewEmpty(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// Into and RT both go through the transient base pointer accessor, with RT being the relocation
  /// table.
  /// </summary>
  public override void Paste(TDF_Attribute Into, TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDF_TagSource_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type returnValue = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_TagSource_DynamicType(swigCPtr), true);
    return returnValue;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID returnValue = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDF_TagSource_GetId(), true);
    return returnValue;
  }

  public static TDF_TagSource DownCast(Standard.Standard_Transient T) {
    TDF_TagSource returnValue = new TDF_TagSource(OCCwrapCSharpPINVOKE.TDF_TagSource_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type returnValue = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_TagSource_TypeOf(), true);
    return returnValue;
  }

}
}
