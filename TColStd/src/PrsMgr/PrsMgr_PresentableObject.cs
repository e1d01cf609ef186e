/*
 * Exposes a native presentable object to C# and forwards its settings to OCCwrapCSharpPINVOKE
 * calls on swigCPtr: presentation type, transformation, transform persistence, update marks, Z
 * layer, clip planes, mutability, and a parent/child tree. The class declares no fields, so every
 * value read back comes from the native object. Returned collections (presentations, clip planes,
 * children) are wrapped without ownership, while transformations, points, the layer id and the
 * parent pointer are wrapped with ownership. Only calls that pass a wrapped object check for a
 * pending native exception and rethrow it.
 */
using System;

namespace PrsMgr {
using SWIG;
using Standard;
using MMgt;
using gp;
using Prs3d;
using TColStd;
using TopLoc;
using Geom;
using Graphic3d;
using TopAbs;

/// <summary>
/// There is no public constructor here, so C# instances come from the internal pointer constructor,
/// for example through DownCast.
/// </summary>
public class PrsMgr_PresentableObject : MMgt.MMgt_TShared {
  override protected void disposeUnused() {
  }

 private void ensureTransientInheritance() {
   this.checkTransientInheritance();
 }

//RGN-->PINVOKE-START
  internal PrsMgr_PresentableObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Wrapped with ownership false: disposing the returned object leaves the native collection
  /// alone, since that collection belongs to the presentable object.
  /// </summary>
  public SWIGTYPE_p_PrsMgr_Presentations Presentations() {
    SWIGTYPE_p_PrsMgr_Presentations ret = new SWIGTYPE_p_PrsMgr_Presentations(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Presentations(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to PrsMgr_TypeOfPresentation3d, and SetTypeOfPresentation
  /// casts it back to int, so both sides must use the same numbering.
  /// </summary>
  public PrsMgr_TypeOfPresentation3d TypeOfPresentation3d() {
    PrsMgr_TypeOfPresentation3d ret = (PrsMgr_TypeOfPresentation3d)OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TypeOfPresentation3d(swigCPtr);
    return ret;
  }

  /// <summary>
  /// aFlag is passed as a plain int. GetTransformPersistenceMode and GetTransformPersistencePoint
  /// read back what the native object holds.
  /// </summary>
  public virtual void SetTransformPersistence(int aFlag, gp_Pnt APoint) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransformPersistence__SWIG_0(swigCPtr, aFlag, gp_Pnt.getCPtr(APoint));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes no point and calls a separate native entry, so the point used is decided
  /// natively.
  /// </summary>
  public void SetTransformPersistence(int aFlag) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTransformPersistence__SWIG_1(swigCPtr, aFlag);
  }

  public int GetTransformPersistenceMode() {
    int ret = OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_GetTransformPersistenceMode(swigCPtr);
    return ret;
  }

  public gp_Pnt GetTransformPersistencePoint() {
    gp_Pnt ret = new gp_Pnt(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_GetTransformPersistencePoint(swigCPtr), true);
    return ret;
  }

  public void SetTypeOfPresentation(PrsMgr_TypeOfPresentation3d aType) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetTypeOfPresentation(swigCPtr, (int)aType);
  }

  /// <summary>
  /// Marks a single mode; the parameterless overload below calls its own native entry with no mode
  /// at all.
  /// </summary>
  public void SetToUpdate(int aMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_0(swigCPtr, aMode);
  }

  public void SetToUpdate() {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetToUpdate__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The native list behind ListOfMode is filled in place; the C# reference is never reassigned, so
  /// the caller must pass an existing list.
  /// </summary>
  public void ToBeUpdated(ref TColStd_ListOfInteger ListOfMode) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ToBeUpdated(swigCPtr, TColStd_ListOfInteger.getCPtr(ListOfMode));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transformation goes by pointer; HasTransformation, LocalTransformation, Transformation and
  /// InversedTransformation all read the native state afterwards.
  /// </summary>
  public virtual void SetLocalTransformation(gp_Trsf theTransformation) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetLocalTransformation(swigCPtr, gp_Trsf.getCPtr(theTransformation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasTransformation() {
    bool ret = OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasTransformation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call returns a new owning gp_Trsf wrapper, as do Transformation and
  /// InversedTransformation.
  /// </summary>
  public gp_Trsf LocalTransformation() {
    gp_Trsf ret = new gp_Trsf(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_LocalTransformation(swigCPtr), true);
    return ret;
  }

  public gp_Trsf Transformation() {
    gp_Trsf ret = new gp_Trsf(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Transformation(swigCPtr), true);
    return ret;
  }

  public gp_Trsf InversedTransformation() {
    gp_Trsf ret = new gp_Trsf(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_InversedTransformation(swigCPtr), true);
    return ret;
  }

  public virtual void ResetTransformation() {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ResetTransformation(swigCPtr);
  }

  public virtual void UpdateTransformation() {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UpdateTransformation__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// This overload targets one given presentation, while the parameterless overload above calls a
  /// separate native entry.
  /// </summary>
  public virtual void UpdateTransformation(Prs3d_Presentation P) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_UpdateTransformation__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(P));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The layer id is an opaque pointer type, passed by its native pointer; ZLayer returns a new
  /// owning wrapper of the same type.
  /// </summary>
  public virtual void SetZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Graphic3d_ZLayerId ZLayer() {
    SWIGTYPE_p_Graphic3d_ZLayerId ret = new SWIGTYPE_p_Graphic3d_ZLayerId(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_ZLayer(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// AddClipPlane and RemoveClipPlane pass the plane by handle pointer, whereas SetClipPlanes hands
  /// over a whole sequence.
  /// </summary>
  public virtual void AddClipPlane(Graphic3d_ClipPlane thePlane) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddClipPlane(swigCPtr, Standard.Standard_Transient.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveClipPlane(Graphic3d_ClipPlane thePlane) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveClipPlane(swigCPtr, Standard.Standard_Transient.getCPtr(thePlane));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void SetClipPlanes(SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane thePlanes) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetClipPlanes(swigCPtr, SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane.getCPtr(thePlanes));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without ownership, like Presentations, so the sequence stays owned by the native
  /// object.
  /// </summary>
  public SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane GetClipPlanes() {
    SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane ret = new SWIGTYPE_p_Graphic3d_SequenceOfHClipPlane(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_GetClipPlanes(swigCPtr), false);
    return ret;
  }

  public virtual void SetMutable(bool theIsMutable) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_SetMutable(swigCPtr, theIsMutable);
  }

  public bool IsMutable() {
    bool ret = OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_IsMutable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// AddChild and RemoveChild change the native tree, and Children and Parent read that tree back.
  /// </summary>
  public virtual void AddChild(PrsMgr_PresentableObject theObject) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_AddChild(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void RemoveChild(PrsMgr_PresentableObject theObject) {
    OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_RemoveChild(swigCPtr, Standard.Standard_Transient.getCPtr(theObject));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the native child list.
  /// </summary>
  public SWIGTYPE_p_PrsMgr_ListOfPresentableObjects Children() {
    SWIGTYPE_p_PrsMgr_ListOfPresentableObjects ret = new SWIGTYPE_p_PrsMgr_ListOfPresentableObjects(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Children(swigCPtr), false);
    return ret;
  }

  public bool HasOwnPresentations() {
    bool ret = OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_HasOwnPresentations(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike Children, this pointer wrapper is created with ownership true.
  /// </summary>
  public SWIGTYPE_p_PrsMgr_PresentableObjectPointer Parent() {
    SWIGTYPE_p_PrsMgr_PresentableObjectPointer ret = new SWIGTYPE_p_PrsMgr_PresentableObjectPointer(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_Parent(swigCPtr), true);
    return ret;
  }

  public override Standard_Type DynamicType() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native downcast result with ownership, without any C#-side type check, as a new
  /// object distinct from T.
  /// </summary>
  public static PrsMgr_PresentableObject DownCast(Standard_Transient T) {
    PrsMgr_PresentableObject ret = new PrsMgr_PresentableObject(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard_Type TypeOf() {
    Standard_Type ret = new Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_PresentableObject_TypeOf(), true);
    return ret;
  }
//RGN<--PINVOKE-END
}

}
