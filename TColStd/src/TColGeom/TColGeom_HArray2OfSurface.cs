/*
 * Holds a native two-dimensional surface array, indexed by row and column, through the
 * MMgt_TShared base. Each call is forwarded to OCCwrapCSharpPINVOKE using the inherited swigCPtr.
 * Array2 and ChangeArray2 return TColGeom_Array2OfSurface wrappers that borrow this object's
 * memory and keep it reachable through their parent reference. Construction with a fill surface,
 * Init and SetValue rethrow pending native exceptions. DynamicType, DownCast and TypeOf expose the
 * native type information.
 */
using System;

namespace TColGeom {
public class TColGeom_HArray2OfSurface : MMgt.MMgt_TShared {
  internal TColGeom_HArray2OfSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Adds no disposal step beyond the base class.
  /// </summary>
  protected override void disposeUnused() {}

  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public TColGeom_HArray2OfSurface(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray2OfSurface__SWIG_0(R1, R2, C1, C2), true) {
  }

  /// <summary>
  /// The bounds come before the fill surface here, while the Array2OfSurface constructor takes the
  /// surface first.
  /// </summary>
  public TColGeom_HArray2OfSurface(int R1, int R2, int C1, int C2, Geom.Geom_Surface V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_HArray2OfSurface__SWIG_1(R1, R2, C1, C2, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes V to the native Init and rethrows any pending native exception.
  /// </summary>
  public void Init(Geom.Geom_Surface V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, Geom.Geom_Surface Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_SetValue(swigCPtr, Row, Col, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row comes before Col. Each call returns a new Geom_Surface wrapper built with true as its
  /// second argument.
  /// </summary>
  public Geom.Geom_Surface Value(int Row, int Col) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Value(swigCPtr, Row, Col), true);
    return ret;
  }

  public Geom.Geom_Surface ChangeValue(int Row, int Col) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ChangeValue(swigCPtr, Row, Col), true);
    return ret;
  }

  /// <summary>
  /// Passes false and this, so disposing the view never deletes the array and the view keeps this
  /// object alive. ChangeArray2 follows the same pattern.
  /// </summary>
  public TColGeom_Array2OfSurface Array2() {
    TColGeom_Array2OfSurface ret = new TColGeom_Array2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_Array2(swigCPtr), false, this);
    return ret;
  }

  public TColGeom_Array2OfSurface ChangeArray2() {
    TColGeom_Array2OfSurface ret = new TColGeom_Array2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_ChangeArray2(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The cast result is wrapped as owning, and the pending check then rethrows native errors.
  /// </summary>
  public static TColGeom_HArray2OfSurface DownCast(Standard.Standard_Transient T) {
    TColGeom_HArray2OfSurface ret = new TColGeom_HArray2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static query that needs no instance.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColGeom_HArray2OfSurface_TypeOf(), true);
    return ret;
  }

}
}
