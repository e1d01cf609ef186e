/*
 * Wraps a native hash map whose keys are shapes and whose values are message lists. Two pointers
 * to the same native object are kept: the original one here, and an upcast copy in
 * TCollection_BasicMap that the shared size queries use. Each method passes the pointer to a
 * P/Invoke entry point. Where the native side can report an error, that error is rethrown as a
 * managed exception right after the call. Wrappers returned by Assign, Find and ChangeFind do not
 * own their pointer and keep this map as their parent.
 */
using System;
using System.Runtime.InteropServices;
using TCollection;
using ShapeExtend;
using SWIG;

namespace ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend_DataMapOfShapeListOfMsg : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the original,
  /// so each level calls native code with the pointer type it expects.
  /// </summary>
  internal ShapeExtend_DataMapOfShapeListOfMsg(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This is the constructor used for views: when cMemoryOwn is false, the base stores Parent, so
  /// the owner stays reachable while the view is alive.
  /// </summary>
  internal ShapeExtend_DataMapOfShapeListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map gives a zero handle, so the native call receives a null pointer instead of the
  /// managed code throwing.
  /// </summary>
  internal static new HandleRef getCPtr(ShapeExtend_DataMapOfShapeListOfMsg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeExtend_DataMapOfShapeListOfMsg() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag before deleting means a repeat Dispose, such as the
        // finalizer after an explicit call, never deletes the native map twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfShapeListOfMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // By now the ownership flag is false, so the base only resets its own upcast handle and
      // skips its own delete.
      base.Dispose();
    }
  }

  public ShapeExtend_DataMapOfShapeListOfMsg(int NbBuckets) : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_0(NbBuckets), true) {
  }

  public ShapeExtend_DataMapOfShapeListOfMsg() : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfShapeListOfMsg__SWIG_1(), true) {
  }

  public ShapeExtend_DataMapOfShapeListOfMsg Assign(ShapeExtend_DataMapOfShapeListOfMsg Other) {
    // The result wraps the pointer returned by the native assignment with ownership false and this
    // map as parent, so disposing the result frees nothing.
    ShapeExtend_DataMapOfShapeListOfMsg ret = new ShapeExtend_DataMapOfShapeListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Assign(swigCPtr, ShapeExtend_DataMapOfShapeListOfMsg.getCPtr(Other)), false, this);
    // The wrapper is built before this check, so a rethrown native error simply drops it; because
    // it owns nothing, nothing is freed twice or leaked.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ReSize(int NbBuckets) {
    OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Clear(swigCPtr);
  }

  public bool Bind(TopoDS.TopoDS_Shape K, Message.Message_ListOfMsg I) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Bind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K), Message.Message_ListOfMsg.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(TopoDS.TopoDS_Shape K) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_IsBound(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(TopoDS.TopoDS_Shape K) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_UnBind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message.Message_ListOfMsg Find(TopoDS.TopoDS_Shape K) {
    // The list wrapper is non-owning and holds this map as parent, so the map is not finalized
    // while the list is still in use.
    Message.Message_ListOfMsg ret = new Message.Message_ListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Find(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message.Message_ListOfMsg ChangeFind(TopoDS.TopoDS_Shape K) {
    Message.Message_ListOfMsg ret = new Message.Message_ListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_ChangeFind(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Find, this returns the bare native pointer, with no wrapper and no check for a pending
  /// native error.
  /// </summary>
  public IntPtr Find1(TopoDS.TopoDS_Shape K) {
    IntPtr ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_Find1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    return ret;
  }

  public IntPtr ChangeFind1(TopoDS.TopoDS_Shape K) {
    IntPtr ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfShapeListOfMsg_ChangeFind1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(K));
    return ret;
  }

}

}
