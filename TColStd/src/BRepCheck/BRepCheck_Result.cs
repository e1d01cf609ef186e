/*
 * Managed view of one shape's check result, held as a shared native object through the
 * MMgt_TShared base. The status lists returned by Status and StatusOnShape are borrowed: their
 * wrappers do not own the native list, and they keep this result referenced so that it stays
 * reachable while a list is read. Contextual shapes are walked by calling InitContextIterator,
 * then MoreShapeInContext, ContextualShape and NextShapeInContext in that order. All four calls
 * pass only this object's handle, so they share one cursor held in the native object.
 */
using System;

namespace BRepCheck {
public class BRepCheck_Result : MMgt.MMgt_TShared {
  internal BRepCheck_Result(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override: this type adds no cleanup beyond what the base disposal does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
      checkTransientInheritance();
  }

  public void Init(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void InContext(TopoDS.TopoDS_Shape ContextShape) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_InContext(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(ContextShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Minimum() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Minimum(swigCPtr);
  }

  public virtual void Blind() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Blind(swigCPtr);
  }

  public void SetFailStatus(TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_SetFailStatus(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BRepCheck_ListOfStatus Status() {
    // Passing false marks the list as not owned by its wrapper, and passing this makes the result
    // the parent that the list wrapper keeps referenced.
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_Status(swigCPtr), false, this);
    return ret;
  }

  public bool IsMinimum() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_IsMinimum(swigCPtr);
    return ret;
  }

  public bool IsBlind() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_IsBlind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the same kind of borrowed list, chosen for shape S. A native error raised for S is
  /// rethrown here.
  /// </summary>
  public BRepCheck_ListOfStatus StatusOnShape(TopoDS.TopoDS_Shape S) {
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void InitContextIterator() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_InitContextIterator(swigCPtr);
  }

  public bool MoreShapeInContext() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_MoreShapeInContext(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape ContextualShape() {
    // Unlike the status lists, each shape returned here gets a wrapper that owns its native
    // pointer.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_ContextualShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This overload takes no shape argument, so it does not check for a pending native exception.
  /// </summary>
  public BRepCheck_ListOfStatus StatusOnShape() {
    BRepCheck_ListOfStatus ret = new BRepCheck_ListOfStatus(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_StatusOnShape__SWIG_1(swigCPtr), false, this);
    return ret;
  }

  public void NextShapeInContext() {
    SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_NextShapeInContext(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new BRepCheck_Result DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped as an owning reference, and a native error raised during the cast
    // is rethrown.
    BRepCheck_Result ret = new BRepCheck_Result(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.BRepCheck_Result_TypeOf(), true);
    return ret;
  }

}

}
