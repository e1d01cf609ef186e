/*
 * Wraps a native relocation table and forwards each call to OCCwrapCSharpPINVOKE, passing the
 * native pointer swigCPtr that the base class holds. Mappings come in three families (labels,
 * attributes and transients), each with a Set and a Has call. Clear, the Target*Map fillers and
 * the three table accessors act on that same native object. Calls that take wrapped arguments
 * check SWIGPendingException afterwards, so a native error resurfaces as a managed exception
 * before any result is returned. SelfRelocate and AfterRelocate are each a setter and getter
 * overload pair over a native boolean setting.
 */
namespace TDF {
using System;
using SWIG;

public class TDF_RelocationTable : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper counts as owner of
  /// the native object; the public constructors and DownCast pass true.
  /// </summary>
  internal TDF_RelocationTable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no work of its own to that hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  /// <summary>
  /// Delegates straight to the base class check.
  /// </summary>
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Creates a new native table with the given selfRelocate setting and takes ownership of it.
  /// </summary>
  public TDF_RelocationTable(bool selfRelocate) : this(OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_0(selfRelocate), true) {
  }

  /// <summary>
  /// Uses a separate native constructor, so the initial SelfRelocate value is whatever that
  /// constructor sets, not a value chosen in this code.
  /// </summary>
  public TDF_RelocationTable() : this(OCCwrapCSharpPINVOKE.new_TDF_RelocationTable__SWIG_1(), true) {
  }

  /// <summary>
  /// Setter half of the pair; the argument-less overload below reads the current value back from
  /// the native table.
  /// </summary>
  public void SelfRelocate(bool selfRelocate) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_0(swigCPtr, selfRelocate);
  }

  public bool SelfRelocate() {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_RelocationTable_SelfRelocate__SWIG_1(swigCPtr);
    return returnValue;
  }

  public void AfterRelocate(bool afterRelocate) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_0(swigCPtr, afterRelocate);
  }

  public bool AfterRelocate() {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_RelocationTable_AfterRelocate__SWIG_1(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// Both labels are passed by native pointer. Any error raised natively is rethrown here, after
  /// the call returns.
  /// </summary>
  public void SetRelocation(TDF_Label aSourceLabel, TDF_Label aTargetLabel) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_0(swigCPtr, TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(aTargetLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aTargetLabel is taken by ref but never reassigned here; only its native pointer is handed
  /// over. Any looked-up label therefore has to reach the caller through that same wrapped object,
  /// while the bool is the native answer.
  /// </summary>
  public bool HasRelocation(TDF_Label aSourceLabel, ref TDF_Label aTargetLabel) {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_0(swigCPtr, TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(aTargetLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Attributes are passed through Standard_Transient.getCPtr, the base-class pointer accessor,
  /// rather than a TDF_Attribute one.
  /// </summary>
  public void SetRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetRelocation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceAttribute), Standard.Standard_Transient.getCPtr(aTargetAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the label overload, the target attribute here is a plain parameter, not ref; its native
  /// pointer is passed the same way.
  /// </summary>
  public bool HasRelocation(TDF_Attribute aSourceAttribute, TDF_Attribute aTargetAttribute) {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasRelocation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceAttribute), Standard.Standard_Transient.getCPtr(aTargetAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Third mapping family, for arbitrary transient objects, with the same call-then-check pattern
  /// as the label and attribute pairs.
  /// </summary>
  public void SetTransientRelocation(Standard.Standard_Transient aSourceTransient, Standard.Standard_Transient aTargetTransient) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_SetTransientRelocation(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceTransient), Standard.Standard_Transient.getCPtr(aTargetTransient));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasTransientRelocation(Standard.Standard_Transient aSourceTransient, Standard.Standard_Transient aTargetTransient) {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_RelocationTable_HasTransientRelocation(swigCPtr, Standard.Standard_Transient.getCPtr(aSourceTransient), Standard.Standard_Transient.getCPtr(aTargetTransient));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// No pending-exception check follows this native call, so this method does not rethrow a native
  /// error.
  /// </summary>
  public void Clear() {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_Clear(swigCPtr);
  }

  /// <summary>
  /// Fills the caller's map object in place: the ref is not reassigned, and only the map's native
  /// pointer is passed.
  /// </summary>
  public void TargetLabelMap(ref TDF_LabelMap aLabelMap) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetLabelMap(swigCPtr, TDF_LabelMap.getCPtr(aLabelMap));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void TargetAttributeMap(ref TDF_AttributeMap anAttributeMap) {
    OCCwrapCSharpPINVOKE.TDF_RelocationTable_TargetAttributeMap(swigCPtr, TDF_AttributeMap.getCPtr(anAttributeMap));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false so the returned view is not marked as owner of the native map, and hands this
  /// table over as its parent.
  /// </summary>
  public TDF_LabelDataMap LabelTable() {
    TDF_LabelDataMap returnValue = new TDF_LabelDataMap(OCCwrapCSharpPINVOKE.TDF_RelocationTable_LabelTable(swigCPtr), false, this);
    return returnValue;
  }

  public TDF_AttributeDataMap AttributeTable() {
    TDF_AttributeDataMap returnValue = new TDF_AttributeDataMap(OCCwrapCSharpPINVOKE.TDF_RelocationTable_AttributeTable(swigCPtr), false, this);
    return returnValue;
  }

  /// <summary>
  /// Same non-owning, parent-linked wrapping as LabelTable and AttributeTable, here for the
  /// transient-to-transient map.
  /// </summary>
  public TColStd.TColStd_IndexedDataMapOfTransientTransient TransientTable() {
    TColStd.TColStd_IndexedDataMapOfTransientTransient returnValue = new TColStd.TColStd_IndexedDataMapOfTransientTransient(OCCwrapCSharpPINVOKE.TDF_RelocationTable_TransientTable(swigCPtr), false, this);
    return returnValue;
  }

  /// <summary>
  /// Writes the selected sections to anOS and returns a new non-owning wrapper, with no parent,
  /// around the stream pointer the native call hands back.
  /// </summary>
  public SWIGTYPE_p_Standard_OStream Dump(bool dumpLabels, bool dumpAttributes, bool dumpTransients, SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream returnValue = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDF_RelocationTable_Dump(swigCPtr, dumpLabels, dumpAttributes, dumpTransients, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type returnValue = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_RelocationTable_DynamicType(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// Builds an owning wrapper from the pointer the native downcast returns, then rethrows any
  /// pending native error.
  /// </summary>
  public static TDF_RelocationTable DownCast(Standard.Standard_Transient T) {
    TDF_RelocationTable returnValue = new TDF_RelocationTable(OCCwrapCSharpPINVOKE.TDF_RelocationTable_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Static, so the type descriptor is available without an instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type returnValue = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDF_RelocationTable_TypeOf(), true);
    return returnValue;
  }

}
}
