/*
 * Exposes a native geometry attribute to C# by forwarding each call through OCCwrapCSharpPINVOKE
 * to a matching native entry point and wrapping any returned pointer in a managed object. The
 * static queries come in pairs: one overload takes a TDF_Label and calls the _SWIG_0 entry point,
 * and the other takes a TNaming_NamedShape and calls _SWIG_1. After most native calls the code
 * checks SWIGPendingException and rethrows what the native side recorded, so a native failure
 * surfaces as a C# exception before the result is returned. Instance members act on the native
 * object held in the inherited swigCPtr.
 */
using System;

namespace SWIG {
public class TDataXtd_Geometry : TDF.TDF_Attribute {
  /// <summary>
  /// cMemoryOwn is passed to the base and decides whether this wrapper owns the native object;
  /// every wrapper this class builds from a fresh native result passes true.
  /// </summary>
  internal TDataXtd_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so this class adds no work at that point.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
	  checkTransientInheritance();
  } 

  /// <summary>
  /// The owning wrapper is built around the returned pointer before the pending-exception check, so
  /// if a native exception is pending the wrapper exists but is never returned.
  /// </summary>
  public static TDataXtd_Geometry Set(TDF.TDF_Label label) {
    TDataXtd_Geometry ret = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Set(TDF.TDF_Label.getCPtr(label)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result arrives as an integer and is cast to TDataXtd_GeometryEnum; C# allows this
  /// cast for any integer, so a value the enum does not list would pass through unchanged instead
  /// of failing.
  /// </summary>
  public static TDataXtd_GeometryEnum Type(TDF.TDF_Label L) {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_0(TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query as the label overload, but the named shape is passed through the Standard_Transient
  /// pointer it inherits, and the separate _SWIG_1 entry point is called.
  /// </summary>
  public static TDataXtd_GeometryEnum Type(TNaming.TNaming_NamedShape S) {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Type__SWIG_1(Standard.Standard_Transient.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// G is sent as its native pointer and the C# variable itself is never reassigned here, so any
  /// result reaches the caller only through the native object G already wraps; the bool comes
  /// straight from the native side.
  /// </summary>
  public static bool Point(TDF.TDF_Label L, ref gp.gp_Pnt G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Point(TNaming.TNaming_NamedShape S, ref gp.gp_Pnt G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Point__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Pnt.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Axis, Line, Circle, Ellipse, Plane and Cylinder each repeat the Point pattern: a label
  /// overload and a named-shape overload, the output object passed by native pointer, and the bool
  /// returned after the pending-exception check.
  /// </summary>
  public static bool Axis(TDF.TDF_Label L, ref gp.gp_Ax1 G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Axis(TNaming.TNaming_NamedShape S, ref gp.gp_Ax1 G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Axis__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Ax1.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Line(TDF.TDF_Label L, ref gp.gp_Lin G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Line(TNaming.TNaming_NamedShape S, ref gp.gp_Lin G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Line__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Lin.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Circle(TDF.TDF_Label L, ref gp.gp_Circ G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Circle(TNaming.TNaming_NamedShape S, ref gp.gp_Circ G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Circle__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Circ.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Ellipse(TDF.TDF_Label L, ref gp.gp_Elips G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Ellipse(TNaming.TNaming_NamedShape S, ref gp.gp_Elips G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Ellipse__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Elips.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Plane(TDF.TDF_Label L, ref gp.gp_Pln G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Plane(TNaming.TNaming_NamedShape S, ref gp.gp_Pln G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Plane__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Pln.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Cylinder(TDF.TDF_Label L, ref gp.gp_Cylinder G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_0(TDF.TDF_Label.getCPtr(L), gp.gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Cylinder(TNaming.TNaming_NamedShape S, ref gp.gp_Cylinder G) {
    bool ret = OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Cylinder__SWIG_1(Standard.Standard_Transient.getCPtr(S), gp.gp_Cylinder.getCPtr(G));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and hands it to the internal constructor with ownership set to
  /// true.
  /// </summary>
  public TDataXtd_Geometry() : this(OCCwrapCSharpPINVOKE.new_TDataXtd_Geometry(), true) {
  }

  /// <summary>
  /// The enum is cast to int for the native call, and no pending-exception check follows this call.
  /// </summary>
  public void SetType(TDataXtd_GeometryEnum T) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_SetType(swigCPtr, (int)T);
  }

  /// <summary>
  /// Reads the type stored on this native instance, cast back from int in the same way as Type.
  /// </summary>
  public TDataXtd_GeometryEnum GetGeometryType() {
    TDataXtd_GeometryEnum ret = (TDataXtd_GeometryEnum)OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetGeometryType(swigCPtr);
    return ret;
  }

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_ID(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes with as a Standard_Transient pointer alongside this object's pointer, then rethrows any
  /// pending native exception.
  /// </summary>
  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped as a plain TDF_Attribute rather than as TDataXtd_Geometry, so
  /// DownCast is needed to get the derived type back.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_NewEmpty(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both into and RT are passed as Standard_Transient pointers together with this object's
  /// pointer.
  /// </summary>
  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream is wrapped with ownership false, unlike every other wrapper in this class,
  /// so the wrapper does not own the native stream it points to.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance, unlike ID; the native GUID is returned in an owning wrapper.
  /// </summary>
  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_GetId(), true);
    return ret;
  }

  /// <summary>
  /// Passes T by its Standard_Transient pointer and wraps whatever pointer comes back as an owning
  /// TDataXtd_Geometry before checking for a pending native exception.
  /// </summary>
  public static TDataXtd_Geometry DownCast(Standard.Standard_Transient T) {
    TDataXtd_Geometry ret = new TDataXtd_Geometry(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType that needs no instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Geometry_TypeOf(), true);
    return ret;
  }
}
}
