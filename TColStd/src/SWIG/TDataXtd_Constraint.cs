/*
 * Exposes a native constraint attribute of the TDF data framework to .NET, with each method
 * forwarding to one OCCwrapCSharpPINVOKE call and sharing the handle and ownership state held by
 * the TDF_Attribute base. A constraint has a type from TDataXtd_ConstraintEnum, geometry shapes
 * given one to four at a time through the Set overloads or by index through SetGeometry, an
 * optional plane and real value, and verified, inverted and reversed flags. Each flag has a setter
 * overload and a getter overload of the same name. Every returned native object is wrapped as
 * owning, except the stream from Dump. Each call that passes a wrapped object checks for a pending
 * native exception afterwards.
 */
namespace SWIG {
    using System;

public class TDataXtd_Constraint : global::TDF.TDF_Attribute {
  internal TDataXtd_Constraint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// This empty override adds no step to the base class hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public static TDataXtd_Constraint Set(global::TDF.TDF_Label label) {
    // The static form works from a label. Its native result is wrapped as owning, and a pending
    // native error is rethrown after the call.
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_0(global::TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TDataXtd_Constraint() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Constraint(), true) {
  }

  public void Set(TDataXtd_ConstraintEnum type, global::TNaming.TNaming_NamedShape G1) {
    // The enum crosses the boundary as its underlying int, so its member values must stay in step
    // with the native enumeration. The shapes are passed by handle through
    // Standard_Transient.getCPtr.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_1(swigCPtr, (int)type, Standard.Standard_Transient.getCPtr(G1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, global::TNaming.TNaming_NamedShape G1, global::TNaming.TNaming_NamedShape G2) {
    // The two-, three- and four-shape overloads differ only in how many geometries they pass to
    // the native call.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_2(swigCPtr, (int)type, Standard.Standard_Transient.getCPtr(G1), Standard.Standard_Transient.getCPtr(G2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, global::TNaming.TNaming_NamedShape G1, global::TNaming.TNaming_NamedShape G2, global::TNaming.TNaming_NamedShape G3) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_3(swigCPtr, (int)type, Standard.Standard_Transient.getCPtr(G1), Standard.Standard_Transient.getCPtr(G2), Standard.Standard_Transient.getCPtr(G3));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(TDataXtd_ConstraintEnum type, global::TNaming.TNaming_NamedShape G1, global::TNaming.TNaming_NamedShape G2, global::TNaming.TNaming_NamedShape G3, global::TNaming.TNaming_NamedShape G4) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Set__SWIG_4(swigCPtr, (int)type, Standard.Standard_Transient.getCPtr(G1), Standard.Standard_Transient.getCPtr(G2), Standard.Standard_Transient.getCPtr(G3), Standard.Standard_Transient.getCPtr(G4));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Verified() {
    // This getter pairs with the Verified(bool) setter further down, which writes the same flag.
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_0(swigCPtr);
    return ret;
  }

  public TDataXtd_ConstraintEnum GetConstraintType() {
    TDataXtd_ConstraintEnum ret = (TDataXtd_ConstraintEnum)OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetConstraintType(swigCPtr);
    return ret;
  }

  public bool IsPlanar() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsPlanar(swigCPtr);
    return ret;
  }

  public global::TNaming.TNaming_NamedShape GetPlane() {
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetPlane(swigCPtr), true);
    return ret;
  }

  public bool IsDimension() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_IsDimension(swigCPtr);
    return ret;
  }

  public global::TDataStd.TDataStd_Real GetValue() {
    global::TDataStd.TDataStd_Real ret = new global::TDataStd.TDataStd_Real(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetValue(swigCPtr), true);
    return ret;
  }

  public int NbGeometries() {
    // Use this count with GetGeometry(Index) to walk the stored shapes.
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_NbGeometries(swigCPtr);
    return ret;
  }

  public global::TNaming.TNaming_NamedShape GetGeometry(int Index) {
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetGeometry(swigCPtr, Index), true);
    return ret;
  }

  public void ClearGeometries() {
    // Takes no wrapped object, so no pending-exception check follows.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_ClearGeometries(swigCPtr);
  }

  public void SetType(TDataXtd_ConstraintEnum CTR) {
    // Changes only the type, passed as its int value. Unlike the Set overloads, it runs no
    // pending-exception check.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetType(swigCPtr, (int)CTR);
  }

  public void SetPlane(global::TNaming.TNaming_NamedShape plane) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetPlane(swigCPtr, Standard.Standard_Transient.getCPtr(plane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(global::TDataStd.TDataStd_Real V) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetValue(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGeometry(int Index, global::TNaming.TNaming_NamedShape G) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_SetGeometry(swigCPtr, Index, Standard.Standard_Transient.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Verified(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Verified__SWIG_1(swigCPtr, status);
  }

  public void Inverted(bool status) {
    // Inverted and Reversed follow the same setter and getter overload pattern as Verified.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_0(swigCPtr, status);
  }

  public bool Inverted() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Inverted__SWIG_1(swigCPtr);
    return ret;
  }

  public void Reversed(bool status) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_0(swigCPtr, status);
  }

  public bool Reversed() {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Reversed__SWIG_1(swigCPtr);
    return ret;
  }

  public static void CollectChildConstraints(global::TDF.TDF_Label aLabel, ref global::TDF.TDF_LabelList TheList) {
    // Only the pointer behind TheList goes to native code, so the results land in the native list
    // TheList already wraps. The ref variable itself is never reassigned here.
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_CollectChildConstraints(global::TDF.TDF_Label.getCPtr(aLabel), global::TDF.TDF_LabelList.getCPtr(TheList));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_GUID ID() {
    // Instance form of the attribute GUID. The static GetId returns a GUID without needing an
    // instance.
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(global::TDF.TDF_Attribute With) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(With));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override global::TDF.TDF_Attribute NewEmpty() {
    // Returns a wrapper of the base TDF_Attribute type, not a TDataXtd_Constraint. Use DownCast to
    // get typed access to the constraint members.
    global::TDF.TDF_Attribute ret = new global::TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void Paste(global::TDF.TDF_Attribute Into, global::TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(Into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    // The stream wrapper is non-owning, so disposing the returned object never deletes the native
    // stream.
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void References(global::TDF.TDF_DataSet DS) {
    OCCwrapCSharpPINVOKE.TDataXtd_Constraint_References(swigCPtr, Standard.Standard_Transient.getCPtr(DS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_GetId(), true);
    return ret;
  }

  public static TDataXtd_Constraint DownCast(Standard.Standard_Transient T) {
    // Accepts any Standard_Transient and wraps the native result as an owning constraint. Pass the
    // result of NewEmpty here to get typed access.
    TDataXtd_Constraint ret = new TDataXtd_Constraint(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
       // Static type descriptor, the counterpart of the instance method DynamicType.
       Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Constraint_TypeOf(), true);
    return ret;
  }

}

}
