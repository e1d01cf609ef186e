/*
 * Exposes a native shape attribute that sits on document labels to C#. Each method hands its
 * arguments to OCCwrapCSharpPINVOKE as native pointers and wraps any returned pointer in a new
 * managed object. The static calls Set, Get, Find and New work from a label. The instance
 * overrides act on the native attribute that swigCPtr refers to, a field inherited from
 * TDF_Attribute. After most native calls the code checks SWIGPendingException and rethrows any
 * recorded native error as a managed exception before returning.
 */
namespace SWIG {
public class TDataXtd_Shape : TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether this wrapper is
  /// responsible for the native object.
  /// </summary>
  internal TDataXtd_Shape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Only the native pointer of S is passed, so any result is written into the native attribute
  /// that S wraps. The C# reference S is never replaced, and the bool comes back unchanged.
  /// </summary>
  public static bool Find(TDF.TDF_Label current, TDataXtd_Shape S) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Shape_Find(TDF.TDF_Label.getCPtr(current), Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataXtd_Shape New(TDF.TDF_Label label) {
    // The new wrapper is marked as owning (true), as are the results of Set, Get and DownCast.
    TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_New(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TDataXtd_Shape Set(TDF.TDF_Label label, TopoDS.TopoDS_Shape shape) {
    TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Set(TDF.TDF_Label.getCPtr(label), TopoDS.TopoDS_Shape.getCPtr(shape)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS.TopoDS_Shape Get(TDF.TDF_Label label) {
    // The TopoDS_Shape wrapper is built before the pending-exception check, so on a native error
    // it is created and then dropped when the exception is thrown.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Get(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Shape() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Shape(), true) {
  }

  public override Standard.Standard_GUID ID() {
    // Unlike Restore or Paste, this method does not check SWIGPendingException; neither do
    // NewEmpty, DynamicType, GetId or TypeOf.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Shape_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataXtd_Shape_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // The copy is wrapped as a plain TDF_Attribute, not as TDataXtd_Shape; passing it to DownCast
    // gives a TDataXtd_Shape wrapper.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Shape_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Shape_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataXtd_Shape_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // Ownership is false, so this stream wrapper never releases the native stream it points to.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Shape_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Shape_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Shape_GetId(), true);
    return ret;
  }

  public static TDataXtd_Shape DownCast(Standard.Standard_Transient T) {
    // Whatever pointer the native cast returns is wrapped with ownership true, and this code makes
    // no null check on it.
    TDataXtd_Shape ret = new TDataXtd_Shape(OCCwrapCSharpPINVOKE.TDataXtd_Shape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Shape_TypeOf(), true);
    return ret;
  }

}

}
