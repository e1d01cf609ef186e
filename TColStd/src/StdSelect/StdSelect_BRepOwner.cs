/*
 * Wraps a native selection owner tied to a topological shape, forwarding every call through
 * P/Invoke entry points in OCCwrapCSharpPINVOKE with the native pointer swigCPtr held by the base
 * class. Public constructors create the native object and give this wrapper ownership of it, while
 * the internal constructor adopts a pointer with whatever ownership the caller states. Every call
 * that takes another wrapped object checks SWIGPendingException afterwards, so an error recorded
 * on the native side surfaces as a managed exception right after that call. Highlight mode,
 * location and shape state live in the native object, since the wrapper declares no fields of its
 * own.
 */
using SWIG;

namespace StdSelect {
public class StdSelect_BRepOwner : SelectMgr.SelectMgr_EntityOwner {
  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn tells the base whether disposing this
  /// wrapper should free that native object; DownCast reaches it with ownership true.
  /// </summary>
  internal StdSelect_BRepOwner(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

/// <summary>
/// Passes true for ownership, so this wrapper is responsible for releasing the native owner it
/// creates.
/// </summary>
public StdSelect_BRepOwner(int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_0(aPriority), true) {
}

/// <summary>
/// getCPtr hands over only the native handle of aShape; if the native constructor records an error,
/// the pending check throws inside the constructor, so the caller never receives a reference to the
/// new wrapper.
/// </summary>
public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape, int aPriority, bool ComesFromDecomposition) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(aShape), aPriority, ComesFromDecomposition), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Each overload calls its own numbered native entry point, so any argument a shorter overload
/// leaves out is settled on the native side rather than in C#.
/// </summary>
public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape, int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(aShape), aPriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(aShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// theOrigin is passed through Standard_Transient.getCPtr, which accepts it because the
/// selectable-object wrapper derives from the transient base.
/// </summary>
public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape, SelectMgr.SelectMgr_SelectableObject theOrigin, int aPriority, bool FromDecomposition) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_4(TopoDS.TopoDS_Shape.getCPtr(aShape), Standard.Standard_Transient.getCPtr(theOrigin), aPriority, FromDecomposition), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape, SelectMgr.SelectMgr_SelectableObject theOrigin, int aPriority) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_5(TopoDS.TopoDS_Shape.getCPtr(aShape), Standard.Standard_Transient.getCPtr(theOrigin), aPriority), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

public StdSelect_BRepOwner(TopoDS.TopoDS_Shape aShape, SelectMgr.SelectMgr_SelectableObject theOrigin) : this(OCCwrapCSharpPINVOKE.new_StdSelect_BRepOwner__SWIG_6(TopoDS.TopoDS_Shape.getCPtr(aShape), Standard.Standard_Transient.getCPtr(theOrigin)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
}

  public bool HasShape() {
    return OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HasShape(swigCPtr);
  }

  public bool ComesFromDecomposition() {
    return OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ComesFromDecomposition(swigCPtr);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each call yields a new managed object that
  /// owns the native shape it was handed.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape() {
    return new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Shape(swigCPtr), true);
  }

  public bool HasHilightMode() {
    return OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HasHilightMode(swigCPtr);
  }

  /// <summary>
  /// The mode is stored in the native owner rather than in this wrapper; HilightMode reads it from
  /// there.
  /// </summary>
  public void SetHilightMode(int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetHilightMode(swigCPtr, aMode);
  }

  public void ResetHilightMode() {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ResetHilightMode(swigCPtr);
  }

  public int HilightMode() {
    return OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightMode(swigCPtr);
  }

  /// <summary>
  /// The two IsHilighted overloads map to separate native entry points, and the result is returned
  /// only after the pending-exception check passes.
  /// </summary>
  public override bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_IsHilighted__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool IsHilighted(PrsMgr.PrsMgr_PresentationManager aPM) {
    bool ret = OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_IsHilighted__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This argument-free overload passes only swigCPtr, so no pending-exception check follows it,
  /// unlike the overloads that take a presentation manager.
  /// </summary>
  public override void Hilight() {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Hilight__SWIG_0(swigCPtr);
  }

  public override void Hilight(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Hilight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Hilight(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Hilight__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void HilightWithColor(PrsMgr.PrsMgr_PresentationManager aPM, Quantity.Quantity_NameOfColor aCol, int aMode) {
    // The colour enum is cast to int because only its underlying value crosses the native
    // boundary.
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightWithColor__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), (int)aCol, aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void HilightWithColor(PrsMgr.PrsMgr_PresentationManager aPM, Quantity.Quantity_NameOfColor aCol) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_HilightWithColor__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), (int)aCol);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Unhilight__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Unhilight(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Unhilight__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Clear(PrsMgr.PrsMgr_PresentationManager aPM, int aMode) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Clear__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(aPM), aMode);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Clear(PrsMgr.PrsMgr_PresentationManager aPM) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_Clear__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(aPM));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native handle of aLoc is passed, and the location is kept on the native side;
  /// ResetLocation is its argument-free counterpart.
  /// </summary>
  public override void SetLocation(TopLoc.TopLoc_Location aLoc) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetLocation(swigCPtr, TopLoc.TopLoc_Location.getCPtr(aLoc));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void ResetLocation() {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_ResetLocation(swigCPtr);
  }

  /// <summary>
  /// The layer id arrives as an opaque pointer wrapper, so only its native address is forwarded.
  /// </summary>
  public override void SetZLayer(SWIGTYPE_p_Graphic3d_ZLayerId theLayerId) {
    OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_SetZLayer(swigCPtr, SWIGTYPE_p_Graphic3d_ZLayerId.getCPtr(theLayerId));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the type of the native object actually behind swigCPtr, which can be a subclass,
  /// whereas TypeOf reports this class's type without needing an instance.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    return new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_DynamicType(swigCPtr), true);
  }

  /// <summary>
  /// Asks the native side to cast T and wraps whatever pointer comes back with ownership true.
  /// </summary>
  public static StdSelect_BRepOwner DownCast(Standard.Standard_Transient T) {
    StdSelect_BRepOwner ret = new StdSelect_BRepOwner(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 'new' hides the base class's static TypeOf, because static members cannot be overridden.
  /// </summary>
  public static new Standard.Standard_Type TypeOf() {
    return new Standard.Standard_Type(OCCwrapCSharpPINVOKE.StdSelect_BRepOwner_TypeOf(), true);
  }

}

}
