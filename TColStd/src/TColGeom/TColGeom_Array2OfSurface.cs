/*
 * Wraps a native two-dimensional array of surfaces, indexed by row and column, in a .NET object
 * that forwards each operation to OCCwrapCSharpPINVOKE. Ownership follows swigCMemOwn. The public
 * constructors own the native memory and Dispose deletes it. Wrappers made with a parent, such as
 * those from Assign and the HArray2OfSurface views, only borrow it. Bounds are passed as R1..R2
 * and C1..C2 and read back through the Lower and Upper accessors.
 */
using System;
using System.Runtime.InteropServices;

namespace TColGeom {
public class TColGeom_Array2OfSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeps the owner reachable for borrowed instances only, so its native memory is not released by
  /// finalization while this wrapper is in use.
  /// </summary>
  protected object swigParent;

  internal TColGeom_Array2OfSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TColGeom_Array2OfSurface(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls see a null pointer rather than failing here.
  /// </summary>
  internal static HandleRef getCPtr(TColGeom_Array2OfSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TColGeom_Array2OfSurface() {
    Dispose();
  }

  /// <summary>
  /// Serialized with lock(this). Clearing swigCMemOwn before the delete and zeroing the handle
  /// after it turns a second call into a no-op apart from SuppressFinalize; the finalizer running
  /// after an explicit Dispose is one such case.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TColGeom_Array2OfSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TColGeom_Array2OfSurface(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_0(R1, R2, C1, C2), true) {
  }

  /// <summary>
  /// Item comes before the bounds here, unlike the HArray2OfSurface constructor. The pending check
  /// rethrows native errors raised while filling.
  /// </summary>
  public TColGeom_Array2OfSurface(Geom.Geom_Surface Item, int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColGeom_Array2OfSurface__SWIG_1(Standard.Standard_Transient.getCPtr(Item), R1, R2, C1, C2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(Geom.Geom_Surface V) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Destroy(swigCPtr);
  }

  /// <summary>
  /// The result borrows the native pointer with this as parent, so disposing it deletes nothing.
  /// </summary>
  public TColGeom_Array2OfSurface Assign(TColGeom_Array2OfSurface Other) {
    TColGeom_Array2OfSurface ret = new TColGeom_Array2OfSurface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Assign(swigCPtr, TColGeom_Array2OfSurface.getCPtr(Other)), false, this);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int ColLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_ColLength(swigCPtr);
    return ret;
  }

  public int RowLength() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_RowLength(swigCPtr);
    return ret;
  }

  public int LowerCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_LowerCol(swigCPtr);
    return ret;
  }

  public int LowerRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_LowerRow(swigCPtr);
    return ret;
  }

  public int UpperCol() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_UpperCol(swigCPtr);
    return ret;
  }

  public int UpperRow() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_UpperRow(swigCPtr);
    return ret;
  }

  public void SetValue(int Row, int Col, Geom.Geom_Surface Value) {
    SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_SetValue(swigCPtr, Row, Col, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new Geom_Surface wrapper with true as its second argument, and no
  /// pending-exception check follows.
  /// </summary>
  public Geom.Geom_Surface Value(int Row, int Col) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_Value(swigCPtr, Row, Col), true);
    return ret;
  }

  public Geom.Geom_Surface ChangeValue(int Row, int Col) {
    Geom.Geom_Surface ret = new Geom.Geom_Surface(SWIG.OCCwrapCSharpPINVOKE.TColGeom_Array2OfSurface_ChangeValue(swigCPtr, Row, Col), true);
    return ret;
  }

}
}
