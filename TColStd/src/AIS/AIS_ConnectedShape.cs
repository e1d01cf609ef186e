/*
 * Wraps a native connected-shape object so that .NET code can build it from a presentation type,
 * an AIS_Shape or another AIS_ConnectedShape, then query it and attach other interactive objects.
 * Every call passes the native pointer held in swigCPtr, which the base class keeps, to a matching
 * OCCwrapCSharpPINVOKE entry point. Calls that take object arguments check SWIGPendingException
 * afterwards and rethrow any error the native side recorded. Objects returned by value come back
 * as new wrappers that own their native memory.
 */
using System;
using SWIG;

namespace AIS {
public class AIS_ConnectedShape : AIS_ConnectedInteractive {
  /// <summary>
  /// Takes an existing native pointer and an ownership flag and hands both to the base class. The
  /// public constructors call this one with ownership set to true.
  /// </summary>
  internal AIS_ConnectedShape(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Left empty on purpose, so nothing extra is released here beyond what the base class handles.
  /// </summary>
  protected override void disposeUnused() {
  }
  private void ensureTransientInheritance()
  {
    checkTransientInheritance();
  }


  /// <summary>
  /// The enum is cast to int because the native constructor takes the presentation type as an
  /// integer.
  /// </summary>
  public AIS_ConnectedShape(PrsMgr.PrsMgr_TypeOfPresentation3d aTypeOfPresentation) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_0((int)aTypeOfPresentation), true) {
  }

  public AIS_ConnectedShape() : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_1(), true) {
  }

  /// <summary>
  /// The shape's handle comes from Standard_Transient.getCPtr, so a null aInteractiveShape is
  /// passed as a zero handle. The pending-exception check surfaces any error the native side
  /// reported.
  /// </summary>
  public AIS_ConnectedShape(AIS_Shape aInteractiveShape, PrsMgr.PrsMgr_TypeOfPresentation3d aTypeOfPresentation) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_2(Standard.Standard_Transient.getCPtr(aInteractiveShape), (int)aTypeOfPresentation), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_ConnectedShape(AIS_Shape aInteractiveShape) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_3(Standard.Standard_Transient.getCPtr(aInteractiveShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_ConnectedShape(AIS_ConnectedShape aConnectedShape, PrsMgr.PrsMgr_TypeOfPresentation3d aTypeOfPresentation) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_4(Standard.Standard_Transient.getCPtr(aConnectedShape), (int)aTypeOfPresentation), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AIS_ConnectedShape(AIS_ConnectedShape aConnectedShape) : this(OCCwrapCSharpPINVOKE.new_AIS_ConnectedShape__SWIG_5(Standard.Standard_Transient.getCPtr(aConnectedShape)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AIS_KindOfInteractive Type() {
    AIS_KindOfInteractive ret = (AIS_KindOfInteractive)OCCwrapCSharpPINVOKE.AIS_ConnectedShape_Type(swigCPtr);
    return ret;
  }

  public override int Signature() {
    int ret = OCCwrapCSharpPINVOKE.AIS_ConnectedShape_Signature(swigCPtr);
    return ret;
  }

  public override bool AcceptShapeDecomposition() {
    bool ret = OCCwrapCSharpPINVOKE.AIS_ConnectedShape_AcceptShapeDecomposition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to the native Connect with the other object's handle. Any recorded native error is
  /// rethrown right after the call.
  /// </summary>
  public override void Connect(AIS_InteractiveObject anotherIObj) {
    OCCwrapCSharpPINVOKE.AIS_ConnectedShape_Connect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anotherIObj));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the one-argument Connect, but also passes the location's native handle.
  /// </summary>
  public override void Connect(AIS_InteractiveObject anotherIobj, TopLoc.TopLoc_Location aLocation) {
    OCCwrapCSharpPINVOKE.AIS_ConnectedShape_Connect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anotherIobj), TopLoc.TopLoc_Location.getCPtr(aLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps a freshly returned native shape in a new owning TopoDS_Shape wrapper.
  /// </summary>
  public TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape tmpRet = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.AIS_ConnectedShape_Shape(swigCPtr), true);
    return tmpRet;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type tmpRet = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_ConnectedShape_DynamicType(swigCPtr), true);
    return tmpRet;
  }

  /// <summary>
  /// Declared with new because it hides the base class's static DownCast. The result is always a
  /// new wrapper that owns its pointer.
  /// </summary>
  new public static AIS_ConnectedShape DownCast(Standard.Standard_Transient T) {
    AIS_ConnectedShape ret = new AIS_ConnectedShape(OCCwrapCSharpPINVOKE.AIS_ConnectedShape_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type tmpRet = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.AIS_ConnectedShape_TypeOf(), true);
    return tmpRet;
  }

}

}
