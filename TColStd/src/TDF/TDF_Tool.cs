/*
 * Groups static helpers over label trees. They count labels and attributes, test self-containment,
 * collect referers and references, and relocate labels. They also convert between labels, entry
 * strings and tag lists, and write deep dumps to a stream. Each helper passes native pointers to
 * OCCwrapCSharpPINVOKE and then rethrows any pending native error, and results come back by
 * filling caller-supplied objects whose ref parameters are never reassigned here. Unlike
 * TDF_RelocationTable and TDF_TagSource, this type derives from no wrapper base and manages its
 * own native pointer, ownership flag and disposal.
 */
namespace TDF {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class TDF_Tool : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. Dispose resets it to a zero handle, which is how a second
  /// Dispose detects that work is done.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; cleared just before
  /// that deletion.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the parent stays reachable for the garbage collector
  /// while this wrapper uses a pointer it does not own.
  /// </summary>
  protected Object swigParent;

  internal TDF_Tool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only when cMemoryOwn is false; an owning wrapper ignores it.
  /// </summary>
  internal TDF_Tool(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if (!cMemoryOwn)	{
      swigParent = Parent;
    }
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null does not dereference anything here.
  /// </summary>
  internal static HandleRef getCPtr(TDF_Tool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: Dispose runs if the object was never disposed explicitly, and Dispose then
  /// suppresses further finalization.
  /// </summary>
  ~TDF_Tool() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this keeps an explicit Dispose and the finalizer from both reaching the native
    // delete at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the native delete. If delete throws, a later Dispose still sees a
          // non-zero handle but no ownership, so it only resets the handle. Example: the first
          // call owns and deletes; the second sees a zero handle and goes straight to
          // SuppressFinalize.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TDF_Tool(swigCPtr);
        }
        // A zero handle marks the wrapper as disposed; non-owning wrappers also reach this line,
        // without deleting anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including on an already disposed wrapper.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static query on a label, like every helper here, so no TDF_Tool instance is needed.
  /// </summary>
  public static int NbLabels(TDF_Label aLabel) {
    int returnValue = OCCwrapCSharpPINVOKE.TDF_Tool_NbLabels(TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static int NbAttributes(TDF_Label aLabel) {
    int returnValue = OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_0(TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Filtered overload: aFilter's native pointer is passed alongside the label.
  /// </summary>
  public static int NbAttributes(TDF_Label aLabel, TDF_IDFilter aFilter) {
    int returnValue = OCCwrapCSharpPINVOKE.TDF_Tool_NbAttributes__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static bool IsSelfContained(TDF_Label aLabel) {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_0(TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static bool IsSelfContained(TDF_Label aLabel, TDF_IDFilter aFilter) {
    bool returnValue = OCCwrapCSharpPINVOKE.TDF_Tool_IsSelfContained__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// theAtts is filled in place; the ref is never reassigned.
  /// </summary>
  public static void OutReferers(TDF_Label theLabel, ref TDF_AttributeMap theAtts) {
    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_0(TDF_Label.getCPtr(theLabel), TDF_AttributeMap.getCPtr(theAtts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two separate filters, passed to the native call in the order they are declared.
  /// </summary>
  public static void OutReferers(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, ref TDF_AttributeMap atts) {
    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferers__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), TDF_AttributeMap.getCPtr(atts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void OutReferences(TDF_Label aLabel, ref TDF_AttributeMap atts) {
    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_0(TDF_Label.getCPtr(aLabel), TDF_AttributeMap.getCPtr(atts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void OutReferences(TDF_Label aLabel, TDF_IDFilter aFilterForReferers, TDF_IDFilter aFilterForReferences, ref TDF_AttributeMap atts) {
    OCCwrapCSharpPINVOKE.TDF_Tool_OutReferences__SWIG_1(TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilterForReferers), TDF_IDFilter.getCPtr(aFilterForReferences), TDF_AttributeMap.getCPtr(atts));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// aTargetLabel is filled through its native object. create is forwarded to the native side, and
  /// the shorter overload below uses a separate entry point without it.
  /// </summary>
  public static void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, ref TDF_Label aTargetLabel, bool create) {
    OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_0(TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(fromRoot), TDF_Label.getCPtr(toRoot), TDF_Label.getCPtr(aTargetLabel), create);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RelocateLabel(TDF_Label aSourceLabel, TDF_Label fromRoot, TDF_Label toRoot, ref TDF_Label aTargetLabel) {
    OCCwrapCSharpPINVOKE.TDF_Tool_RelocateLabel__SWIG_1(TDF_Label.getCPtr(aSourceLabel), TDF_Label.getCPtr(fromRoot), TDF_Label.getCPtr(toRoot), TDF_Label.getCPtr(aTargetLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// anEntry is a caller-owned string object, written through its native pointer.
  /// </summary>
  public static void Entry(TDF_Label aLabel, ref TCollection.TCollection_AsciiString anEntry) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Entry(TDF_Label.getCPtr(aLabel), TCollection.TCollection_AsciiString.getCPtr(anEntry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void TagList(TDF_Label aLabel, ref TColStd.TColStd_ListOfInteger aTagList) {
    OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_0(TDF_Label.getCPtr(aLabel), TColStd.TColStd_ListOfInteger.getCPtr(aTagList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Entry-string variant of TagList, filling aTagList from anEntry instead of from a label.
  /// </summary>
  public static void TagList(TCollection.TCollection_AsciiString anEntry, ref TColStd.TColStd_ListOfInteger aTagList) {
    OCCwrapCSharpPINVOKE.TDF_Tool_TagList__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(anEntry), TColStd.TColStd_ListOfInteger.getCPtr(aTagList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are six Label overloads: the entry is an AsciiString object, a managed string or a tag
  /// list, each with and without create. TDF_Data is passed through the transient pointer accessor.
  /// </summary>
  public static void Label(TDF_Data aDF, TCollection.TCollection_AsciiString anEntry, ref TDF_Label aLabel, bool create) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_0(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(anEntry), TDF_Label.getCPtr(aLabel), create);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Label(TDF_Data aDF, TCollection.TCollection_AsciiString anEntry, ref TDF_Label aLabel) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_1(Standard.Standard_Transient.getCPtr(aDF), TCollection.TCollection_AsciiString.getCPtr(anEntry), TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string goes straight to the native call rather than being wrapped in an
  /// AsciiString first.
  /// </summary>
  public static void Label(TDF_Data aDF, string anEntry, ref TDF_Label aLabel, bool create) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_2(Standard.Standard_Transient.getCPtr(aDF), anEntry, TDF_Label.getCPtr(aLabel), create);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Label(TDF_Data aDF, string anEntry, ref TDF_Label aLabel) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_3(Standard.Standard_Transient.getCPtr(aDF), anEntry, TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Label(TDF_Data aDF, TColStd.TColStd_ListOfInteger aTagList, ref TDF_Label aLabel, bool create) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_4(Standard.Standard_Transient.getCPtr(aDF), TColStd.TColStd_ListOfInteger.getCPtr(aTagList), TDF_Label.getCPtr(aLabel), create);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Label(TDF_Data aDF, TColStd.TColStd_ListOfInteger aTagList, ref TDF_Label aLabel) {
    OCCwrapCSharpPINVOKE.TDF_Tool_Label__SWIG_5(Standard.Standard_Transient.getCPtr(aDF), TColStd.TColStd_ListOfInteger.getCPtr(aTagList), TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DeepDump and ExtendedDeepDump each have a data-framework form and a label form; the extended
  /// form adds an ID filter.
  /// </summary>
  public static void DeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF) {
    OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), Standard.Standard_Transient.getCPtr(aDF));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ExtendedDeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Data aDF, TDF_IDFilter aFilter) {
    OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_0(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), Standard.Standard_Transient.getCPtr(aDF), TDF_IDFilter.getCPtr(aFilter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void DeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Label aLabel) {
    OCCwrapCSharpPINVOKE.TDF_Tool_DeepDump__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), TDF_Label.getCPtr(aLabel));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ExtendedDeepDump(SWIGTYPE_p_Standard_OStream anOS, TDF_Label aLabel, TDF_IDFilter aFilter) {
    OCCwrapCSharpPINVOKE.TDF_Tool_ExtendedDeepDump__SWIG_1(SWIGTYPE_p_Standard_OStream.getCPtr(anOS), TDF_Label.getCPtr(aLabel), TDF_IDFilter.getCPtr(aFilter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a native instance, although every helper in this class is static.
  /// </summary>
  public TDF_Tool() : this(OCCwrapCSharpPINVOKE.new_TDF_Tool(), true) {
  }

}
}
