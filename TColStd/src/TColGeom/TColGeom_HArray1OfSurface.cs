/*
 * Holds a native array of surfaces through the MMgt_TShared base and forwards indexing, bounds and
 * type queries to OCCwrapCSharpPINVOKE with the inherited swigCPtr. Array1 and ChangeArray1 return
 * TColGeom_Array1OfSurface wrappers that borrow this object's memory. That class's Dispose deletes
 * nothing for them, and their parent reference keeps this object reachable. Writes, and
 * construction with a fill value, rethrow pending native exceptions.
 */
using System;

namespace TColGeom {
public class TColGeom_HArray1OfSurface : MMgt.MMgt_TShared {
  internal TColGeom_HArray1OfSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, adding no extra disposal step.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public TColGeom_HArray1OfSurface(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfSurface__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Argument order is Low, Up, V, which differs from the Array1OfSurface fill constructor that
  /// takes the item first.
  /// </summary>
  public TColGeom_HArray1OfSurface(int Low, int Up, Geom.Geom_Surface V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray1OfSurface__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Surface V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Upper(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes Value via Standard_Transient.getCPtr, and a pending native exception is rethrown.
  /// </summary>
  public void SetValue(int Index, Geom.Geom_Surface Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh Geom_Surface wrapper built with true as its second argument. Reads skip the
  /// pending-exception check.
  /// </summary>
  public Geom.Geom_Surface Value(int Index) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Value(swigCPtr, Index), true);
    return ret;
  }

  public Geom.Geom_Surface ChangeValue(int Index) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  public TColGeom_Array1OfSurface Array1() {
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_Array1(swigCPtr), false, this);
    return ret;
  }

  /// <summary>
  /// Same borrowed wrapping as Array1, through the native ChangeArray1 entry point.
  /// </summary>
  public TColGeom_Array1OfSurface ChangeArray1() {
    TColGeom_Array1OfSurface ret = new TColGeom_Array1OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as owning and rethrows any pending native exception.
  /// </summary>
  public static TColGeom_HArray1OfSurface DownCast(Standard.Standard_Transient T) {
    TColGeom_HArray1OfSurface ret = new TColGeom_HArray1OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it queries the type without any instance handle.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray1OfSurface_TypeOf(), true);
    return ret;
  }

}
}
