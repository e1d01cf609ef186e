/*
 * Wraps a native attribute that holds a named shape, on top of TDF_Attribute. It exposes queries
 * for shape, evolution and version, a version setter and Clear. It also overrides the attribute
 * protocol: backup and restore, modification and removal deltas, paste, references, and the undo
 * hooks. Every method forwards swigCPtr to a single native entry point and passes attribute
 * arguments as Standard_Transient handles. Only the methods that take such an argument check for a
 * pending native exception, while the plain getters and setters do not. Static GetId, DownCast and
 * TypeOf work without an instance.
 */
namespace TNaming {
using System;
using SWIG;

public class TNaming_NamedShape : TDF.TDF_Attribute {
  /// <summary>
  /// All handle and ownership state lives in the TDF_Attribute base.
  /// </summary>
  internal TNaming_NamedShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This override has an empty body, so the class adds no work at this point.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  public TNaming_NamedShape() : this(OCCwrapCSharpPINVOKE.new_TNaming_NamedShape(), true) {
  }

  public bool IsEmpty() {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_IsEmpty(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape Get() {
    // Each call wraps a new owned shape, and each returned wrapper must be disposed separately.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_NamedShape_Get(swigCPtr), true);
    return ret;
  }

  public TNaming_Evolution Evolution() {
    // The cast from int does not validate the value. A number outside the defined
    // TNaming_Evolution members passes through unchanged.
    TNaming_Evolution ret = (TNaming_Evolution)OCCwrapCSharpPINVOKE.TNaming_NamedShape_Evolution(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Version and SetVersion read and write the native version number directly, with no range check
  /// on the C# side.
  /// </summary>
  public int Version() {
    int ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_Version(swigCPtr);
    return ret;
  }

  public void SetVersion(int version) {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_SetVersion(swigCPtr, version);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_Clear(swigCPtr);
  }

  public override
 Standard.Standard_GUID ID() {
    // Each call returns a new owned GUID wrapper.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TNaming_NamedShape_ID(swigCPtr), true);
    return ret;
  }

  public override TDF.TDF_Attribute BackupCopy() {
    // The copy comes back as a plain TDF_Attribute wrapper. To reach the named-shape members on
    // it, pass it through DownCast.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TNaming_NamedShape_BackupCopy(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute anAttribute) {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(anAttribute));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload builds a delta from the old attribute. The overload below applies a delta, and
  /// each calls its own native entry point.
  /// </summary>
  public override
 TDF.TDF_DeltaOnModification DeltaOnModification(TDF.TDF_Attribute anOldAttribute) {
    TDF.TDF_DeltaOnModification ret = new TDF.TDF_DeltaOnModification(OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnModification__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anOldAttribute)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void DeltaOnModification(TDF.TDF_DeltaOnModification aDelta) {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnModification__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override TDF.TDF_DeltaOnRemoval DeltaOnRemoval() {
    TDF.TDF_DeltaOnRemoval ret = new TDF.TDF_DeltaOnRemoval(OCCwrapCSharpPINVOKE.TNaming_NamedShape_DeltaOnRemoval(swigCPtr), true);
    return ret;
  }

  public override TDF.TDF_Attribute NewEmpty() {
    // Like BackupCopy, the result is a plain TDF_Attribute wrapper, not a TNaming_NamedShape.
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TNaming_NamedShape_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(TDF.TDF_Attribute intoAttribute,  TDF.TDF_RelocationTable aRelocTationable) {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(intoAttribute), Standard.Standard_Transient.getCPtr(aRelocTationable));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void BeforeRemoval() {
    OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeRemoval(swigCPtr);
  }

  /// <summary>
  /// The overload with forceIt and the overload without it call separate native entry points.
  /// AfterUndo below is paired the same way.
  /// </summary>
  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta,  bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta,  bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_NamedShape_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override
 SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream anOS) {
    // The returned stream is wrapped as not owned, so disposing it does not delete the stream.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_NamedShape_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DynamicType reports the type of the native instance, while the static TypeOf below returns the
  /// type of this class without any instance.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TNaming_NamedShape_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so the attribute GUID can be read without creating a named shape.
  /// </summary>
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TNaming_NamedShape_GetId(), true);
    return ret;
  }

  public static TNaming_NamedShape DownCast(Standard.Standard_Transient T) {
    // A wrapper is always constructed around whatever pointer the native cast returns. The method
    // therefore never returns C# null, and a null check on the result tells nothing.
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TNaming_NamedShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TNaming_NamedShape_TypeOf(), true);
    return ret;
  }

}
}
