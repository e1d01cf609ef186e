/*
 * Wraps a native one-dimensional array of shapes whose index range is Low..Up. Each wrapper holds
 * a HandleRef to the native array, a flag saying whether it owns that array, and an optional
 * parent. Dispose frees the native array only when the wrapper owns it, then clears the handle so
 * later calls do nothing; the finalizer runs the same path. Views returned by Assign and
 * ChangeValue are non-owning and keep this array as their parent.
 */
using SWIG;

namespace TopTools {
public class TopTools_Array1OfShape : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, disposal drops the handle without deleting the native array.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds a reference to the owning wrapper so the garbage collector cannot finalize it, and free
  /// the memory, while this view still refers into it.
  /// </summary>
  protected object swigParent;

  internal TopTools_Array1OfShape(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// The parent is kept only for non-owning wrappers; an owning wrapper ignores it.
  /// </summary>
  internal TopTools_Array1OfShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if(!cMemoryOwn)
       swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper is mapped to a zero handle, so passing null sends a null pointer to native
  /// code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_Array1OfShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_Array1OfShape() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// a second Dispose call, for example from the finalizer, deletes nothing again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_Array1OfShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public TopTools_Array1OfShape(int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Creates an array over Low..Up with Item placed in every slot.
  /// </summary>
  public TopTools_Array1OfShape(TopoDS.TopoDS_Shape Item, int Low, int Up) : this(OCCwrapCSharpPINVOKE.new_TopTools_Array1OfShape__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Item), Low, Up), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(TopoDS.TopoDS_Shape V) {
    OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Init(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Destroy() {
    OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Destroy(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_IsAllocated(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is a non-owning view parented to this array, so disposing it leaves the native
  /// array alive.
  /// </summary>
  public TopTools_Array1OfShape Assign(TopTools_Array1OfShape Other) {
    TopTools_Array1OfShape ret = new TopTools_Array1OfShape(OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Assign(swigCPtr, TopTools_Array1OfShape.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    int ret = OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Upper(swigCPtr);
    return ret;
  }

  public void SetValue(int Index, TopoDS.TopoDS_Shape Value) {
    OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_SetValue(swigCPtr, Index, TopoDS.TopoDS_Shape.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper around the shape the native Value call returns.
  /// </summary>
  public TopoDS.TopoDS_Shape Value(int Index) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_Value(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// Wrapped as non-owning with this array as parent, so disposing it frees nothing and the array
  /// stays reachable while the reference is in use.
  /// </summary>
  public TopoDS.TopoDS_Shape.CRef ChangeValue(int Index) {
    TopoDS.TopoDS_Shape.CRef ret = new TopoDS.TopoDS_Shape.CRef(new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.TopTools_Array1OfShape_ChangeValue(swigCPtr, Index), false, this));
    return ret;
  }

}

}
