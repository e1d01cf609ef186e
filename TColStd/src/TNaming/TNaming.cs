/*
 * Exposes static native operations over labels, shape maps, shapes and transformations, plus a
 * disposable wrapper around a native object. Each static method turns its arguments into native
 * handles through their getCPtr methods, calls one native entry point, and then rethrows any
 * exception the native side left pending. That check always runs after the native call and before
 * any result is returned. Shapes returned this way are wrapped as owned, while returned streams
 * are wrapped as not owned. Dispose and the finalizer share one path that deletes the native
 * object at most once.
 */
namespace TNaming {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class TNaming : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper. Dispose sets it to zero, and a zero handle marks the wrapper
  /// as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose or the finalizer cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the parent so the parent stays reachable while this wrapper is.
  /// </summary>
  protected object swigParent;

  internal TNaming(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TNaming(IntPtr cPtr, bool cMemoryOwn, object Parent): this(cPtr, cMemoryOwn) {
    // Only a non-owning wrapper records its parent. An owning wrapper leaves swigParent null.
    if (!cMemoryOwn) swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the access throwing in C#.
  /// </summary>
  internal static HandleRef getCPtr(TNaming obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose path, so an undisposed owned wrapper is still deleted once it is
  /// collected.
  /// </summary>
  ~TNaming() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serialises an explicit Dispose with any other Dispose call on the
    // same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TNaming(swigCPtr);
        }
        // The handle is zeroed on both the owned and the non-owned path, so any later getCPtr
        // returns a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, the finalizer would have nothing left to do, so it is cancelled.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// mapOldNew is taken by ref, but the wrapper never reassigns it. The native call works on the
  /// map object the caller passed in, and the caller's variable keeps pointing at that same object.
  /// </summary>
  public static void Substitute(TDF.TDF_Label labelsource,  TDF.TDF_Label labelcible,  ref  TopTools.TopTools_DataMapOfShapeShape mapOldNew) {
    OCCwrapCSharpPINVOKE.TNaming_Substitute(TDF.TDF_Label.getCPtr(labelsource), TDF.TDF_Label.getCPtr(labelcible), TopTools.TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
    // The native layer records an exception instead of unwinding through the call. This check
    // rethrows it in C# before control returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TDF.TDF_Label label,  ref  TopTools.TopTools_DataMapOfShapeShape mapOldNew) {
    OCCwrapCSharpPINVOKE.TNaming_Update(TDF.TDF_Label.getCPtr(label), TopTools.TopTools_DataMapOfShapeShape.getCPtr(mapOldNew));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WithOld is passed through as given. The two-argument overload calls a separate native entry
  /// point that takes no such flag.
  /// </summary>
  public static void Displace(TDF.TDF_Label label,  TopLoc.TopLoc_Location aLocation,  bool WithOld) {
    OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_0(TDF.TDF_Label.getCPtr(label), TopLoc.TopLoc_Location.getCPtr(aLocation), WithOld);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Displace(TDF.TDF_Label label,  TopLoc.TopLoc_Location aLocation) {
    OCCwrapCSharpPINVOKE.TNaming_Displace__SWIG_1(TDF.TDF_Label.getCPtr(label), TopLoc.TopLoc_Location.getCPtr(aLocation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void ChangeShapes(TDF.TDF_Label label,  ref  TopTools.TopTools_DataMapOfShapeShape M) {
    OCCwrapCSharpPINVOKE.TNaming_ChangeShapes(TDF.TDF_Label.getCPtr(label), TopTools.TopTools_DataMapOfShapeShape.getCPtr(M));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Transform(TDF.TDF_Label label,  gp.gp_Trsf aTransformation) {
    OCCwrapCSharpPINVOKE.TNaming_Transform(TDF.TDF_Label.getCPtr(label), gp.gp_Trsf.getCPtr(aTransformation));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The named shape travels as a Standard_Transient handle, unlike the shape overload below, which
  /// uses the TopoDS_Shape handle.
  /// </summary>
  public static void Replicate(TNaming_NamedShape NS,  gp.gp_Trsf T,  TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_0(Standard.Standard_Transient.getCPtr(NS), gp.gp_Trsf.getCPtr(T), TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Replicate(TopoDS.TopoDS_Shape SH,  gp.gp_Trsf T,  TDF.TDF_Label L) {
    OCCwrapCSharpPINVOKE.TNaming_Replicate__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(SH), gp.gp_Trsf.getCPtr(T), TDF.TDF_Label.getCPtr(L));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership set to true, so disposing the returned TopoDS_Shape
  /// deletes its native copy.
  /// </summary>
  public static TopoDS.TopoDS_Shape MakeShape(TopTools.TopTools_MapOfShape MS) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_MakeShape(TopTools.TopTools_MapOfShape.getCPtr(MS)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS.TopoDS_Shape FindUniqueContext(TopoDS.TopoDS_Shape S,  TopoDS.TopoDS_Shape Context) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContext(TopoDS.TopoDS_Shape.getCPtr(S), TopoDS.TopoDS_Shape.getCPtr(Context)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS.TopoDS_Shape FindUniqueContextSet(TopoDS.TopoDS_Shape S,  TopoDS.TopoDS_Shape Context,  TopTools.TopTools_HArray1OfShape Arr) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TNaming_FindUniqueContextSet(TopoDS.TopoDS_Shape.getCPtr(S), TopoDS.TopoDS_Shape.getCPtr(Context), Standard.Standard_Transient.getCPtr(Arr)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// To is never reassigned here. Whatever the native call changes reaches the caller only through
  /// the To object that was passed in, and the bool is the native return value.
  /// </summary>
  public static bool SubstituteSShape(TDF.TDF_Label accesslabel,  TopoDS.TopoDS_Shape From,  ref  TopoDS.TopoDS_Shape To) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_SubstituteSShape(TDF.TDF_Label.getCPtr(accesslabel), TopoDS.TopoDS_Shape.getCPtr(From), TopoDS.TopoDS_Shape.getCPtr(To));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theWire and theShell below follow the same pattern as To above: the ref parameter is not
  /// rebound, and the bool comes straight from native code.
  /// </summary>
  public static bool OuterWire(TopoDS.TopoDS_Face theFace,  ref  TopoDS.TopoDS_Wire theWire) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterWire(TopoDS.TopoDS_Face.getCPtr(theFace), TopoDS.TopoDS_Wire.getCPtr(theWire));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool OuterShell(TopoDS.TopoDS_Solid theSolid,  ref  TopoDS.TopoDS_Shell theShell) {
    bool ret = OCCwrapCSharpPINVOKE.TNaming_OuterShell(TopoDS.TopoDS_Solid.getCPtr(theSolid), TopoDS.TopoDS_Shell.getCPtr(theShell));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EVOL is passed as its integer value, so the enum values must line up with the native
  /// enumeration. The returned stream is wrapped as not owned, so disposing it does not delete the
  /// stream.
  /// </summary>
  public static
 SWIG.SWIGTYPE_p_Standard_OStream Print(TNaming_Evolution EVOL,  SWIG.SWIGTYPE_p_Standard_OStream S) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_0((int)EVOL, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static
 SWIG.SWIGTYPE_p_Standard_OStream Print(TNaming_NameType NAME,  SWIG.SWIGTYPE_p_Standard_OStream S) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_1((int)NAME, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static
 SWIG.SWIGTYPE_p_Standard_OStream Print(TDF.TDF_Label ACCESS,  SWIG.SWIGTYPE_p_Standard_OStream S) {
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TNaming_Print__SWIG_2(TDF.TDF_Label.getCPtr(ACCESS), SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(S)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The default constructor creates a new native object and owns it.
  /// </summary>
  public TNaming() : this(OCCwrapCSharpPINVOKE.new_TNaming(), true) {
  }
}
}
