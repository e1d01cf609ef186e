/*
 * Wraps a native map from shapes to shape lists that derives from TCollection_BasicMap. The
 * constructor hands the base a pointer converted by the upcast call and keeps the original pointer
 * for this class's own calls. Dispose frees the map through the derived delete, then lets the base
 * finish its own disposal. Find and ChangeFind return non-owning list views parented to the map,
 * while Find1 and ChangeFind1 return bare native pointers.
 */
using SWIG;

namespace TopTools {
public class TopTools_DataMapOfShapeListOfShape : TCollection.TCollection_BasicMap {
  /// <summary>
  /// This pointer is to the derived map; the base class holds a separate upcast pointer to the same
  /// object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast call, while swigCPtr keeps the original
  /// cPtr.
  /// </summary>
  internal TopTools_DataMapOfShapeListOfShape(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal TopTools_DataMapOfShapeListOfShape(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new modifier hides the base getCPtr, so code that has this static type gets the derived
  /// pointer and not the upcast one.
  /// </summary>
  internal static new global::System.Runtime.InteropServices.HandleRef getCPtr(TopTools_DataMapOfShapeListOfShape obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopTools_DataMapOfShapeListOfShape() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the flag inherited from the base; it is cleared before the native delete, and
  /// base.Dispose runs only after this handle has been zeroed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_TopTools_DataMapOfShapeListOfShape(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// NbBuckets is passed straight to the native constructor; the parameterless overload below sends
  /// no value.
  /// </summary>
  public TopTools_DataMapOfShapeListOfShape(int NbBuckets) : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_0(NbBuckets), true) {
  }

  public TopTools_DataMapOfShapeListOfShape() : this(OCCwrapCSharpPINVOKE.new_TopTools_DataMapOfShapeListOfShape__SWIG_1(), true) {
  }

  public TopTools_DataMapOfShapeListOfShape Assign(TopTools_DataMapOfShapeListOfShape Other) {
    TopTools_DataMapOfShapeListOfShape ret = new TopTools_DataMapOfShapeListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Assign(swigCPtr, TopTools_DataMapOfShapeListOfShape.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Clear(swigCPtr);
  }

  /// <summary>
  /// Both the key and the list go over as native pointers; the bool result comes straight from the
  /// native call.
  /// </summary>
  public bool Bind(TopoDS.TopoDS_Shape K, TopTools_ListOfShape I) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Bind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K), TopTools_ListOfShape.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TopoDS.TopoDS_Shape K) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_IsBound(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports through its bool result whether the native call removed a binding for K.
  /// </summary>
  public bool UnBind(TopoDS.TopoDS_Shape K) {
    bool ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_UnBind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list is a non-owning view with this map as parent; disposing it does not free the entry.
  /// </summary>
  public TopTools_ListOfShape Find(TopoDS.TopoDS_Shape K) {
    TopTools_ListOfShape ret = new TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Find(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopTools_ListOfShape ChangeFind(TopoDS.TopoDS_Shape K) {
    TopTools_ListOfShape ret = new TopTools_ListOfShape(OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_ChangeFind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw pointer with no wrapper and no pending-error check, and nothing keeps the map
  /// reachable while the pointer is used.
  /// </summary>
  public global::System.IntPtr Find1(TopoDS.TopoDS_Shape K) {
    global::System.IntPtr ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_Find1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    return ret;
  }

  public global::System.IntPtr ChangeFind1(TopoDS.TopoDS_Shape K) {
    global::System.IntPtr ret = OCCwrapCSharpPINVOKE.TopTools_DataMapOfShapeListOfShape_ChangeFind1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    return ret;
  }

}

}
