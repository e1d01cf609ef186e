/*
 * Wraps a native shape-processing object through P/Invoke calls: each method passes the held
 * pointer swigCPtr, plus any argument's native pointer, to a matching native entry point and
 * converts the result. Returned objects are wrapped in new managed instances flagged to own their
 * native memory. SetRemoveLevel, Remove, GetResult and ModifiedShape share state only through that
 * one native instance.
 */
namespace ShapeUpgrade {
using System;

public class ShapeUpgrade_RemoveLocations : MMgt.MMgt_TShared {
  internal ShapeUpgrade_RemoveLocations(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }


  public ShapeUpgrade_RemoveLocations() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeUpgrade_RemoveLocations(), true) {
  }

  /// <summary>
  /// After the native call, any exception recorded on the native side is rethrown here before the
  /// bool result is returned.
  /// </summary>
  public bool Remove(TopoDS.TopoDS_Shape theShape) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_Remove(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a fresh owning TopoDS_Shape, and unlike Remove it
  /// makes no pending-exception check.
  /// </summary>
  public TopoDS.TopoDS_Shape GetResult() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_GetResult(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value, and RemoveLevel casts the int back, so both rely on the
  /// same numbering.
  /// </summary>
  public void SetRemoveLevel(TopAbs.TopAbs_ShapeEnum theLevel) {
    SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_SetRemoveLevel(swigCPtr, (int)theLevel);
  }

  public TopAbs.TopAbs_ShapeEnum RemoveLevel() {
    TopAbs.TopAbs_ShapeEnum ret = (TopAbs.TopAbs_ShapeEnum)SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_RemoveLevel(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape ModifiedShape(TopoDS.TopoDS_Shape theInitShape) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_ModifiedShape(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(theInitShape)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeUpgrade_RemoveLocations DownCast(Standard.Standard_Transient T) {
    // The returned pointer is wrapped without a null check, so callers always get a wrapper
    // object.
    ShapeUpgrade_RemoveLocations ret = new ShapeUpgrade_RemoveLocations(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeUpgrade_RemoveLocations_TypeOf(), true);
    return ret;
  }

}

}
