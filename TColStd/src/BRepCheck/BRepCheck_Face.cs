/*
 * Wraps a native face checker. Construction, context checks and the wire checks each forward to an
 * OCCwrapCSharpPINVOKE entry point, and status codes come back as ints cast to BRepCheck_Status.
 * Only the constructor, InContext and DownCast check for a pending native exception after the
 * call. The wire checks come in pairs: one passes an Update flag and one omits it.
 * GeometricControls and the unorientable marker are held by the native object, so a setter affects
 * later reads on the same instance.
 */
namespace BRepCheck {
using System;
using SWIG;

public class BRepCheck_Face : BRepCheck_Result {
  internal BRepCheck_Face(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Builds a new native checker for F that this wrapper owns and frees on dispose.
  /// </summary>
  public BRepCheck_Face(TopoDS.TopoDS_Face F) : this(OCCwrapCSharpPINVOKE.new_BRepCheck_Face(TopoDS.TopoDS_Face.getCPtr(F)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void InContext(TopoDS.TopoDS_Shape ContextShape) {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Minimum() {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_Minimum(swigCPtr);
  }

  public override void Blind() {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_Blind(swigCPtr);
  }

  public BRepCheck_Status IntersectWires(bool Update) {
    // The int returned by the native call is cast straight to the enum, so an unrecognised code
    // still yields a BRepCheck_Status value that has no named member.
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_0(swigCPtr, Update);
    return ret;
  }

  public BRepCheck_Status IntersectWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_IntersectWires__SWIG_1(swigCPtr);
    return ret;
  }

  public BRepCheck_Status ClassifyWires(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_0(swigCPtr, Update);
    return ret;
  }

  public BRepCheck_Status ClassifyWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_ClassifyWires__SWIG_1(swigCPtr);
    return ret;
  }

  public BRepCheck_Status OrientationOfWires(bool Update) {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_0(swigCPtr, Update);
    return ret;
  }

  public BRepCheck_Status OrientationOfWires() {
    BRepCheck_Status ret = (BRepCheck_Status)OCCwrapCSharpPINVOKE.BRepCheck_Face_OrientationOfWires__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Marks the native object; IsUnorientable reads the same state back.
  /// </summary>
  public void SetUnorientable() {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_SetUnorientable(swigCPtr);
  }

  public void SetStatus(BRepCheck_Status theStatus) {
    // Passes the enum as its int value.
    OCCwrapCSharpPINVOKE.BRepCheck_Face_SetStatus(swigCPtr, (int)theStatus);
  }

  public bool IsUnorientable() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Face_IsUnorientable(swigCPtr);
    return ret;
  }

  public bool GeometricControls() {
    bool ret = OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_0(swigCPtr);
    return ret;
  }

  public void GeometricControls(bool B) {
    OCCwrapCSharpPINVOKE.BRepCheck_Face_GeometricControls__SWIG_1(swigCPtr, B);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Face_DynamicType(swigCPtr), true);
    return ret;
  }

  public static BRepCheck_Face DownCast(Standard.Standard_Transient T) {
    // Wraps the native downcast result with ownership true, as DynamicType does for its type
    // object.
    BRepCheck_Face ret = new BRepCheck_Face(OCCwrapCSharpPINVOKE.BRepCheck_Face_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.BRepCheck_Face_TypeOf(), true);
    return ret;
  }

}

}
