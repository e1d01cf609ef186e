/*
 * Maps native transient objects to message lists, following the same design as the shape-keyed
 * map. The public constructors create a new native map and own it, so Dispose deletes it. The
 * internal Parent constructor wraps a map owned elsewhere, as
 * ShapeExtend_MsgRegistrator.MapTransient does; Dispose then only drops the handle. Operations
 * forward to native entry points, and errors raised natively during Assign, Bind, IsBound, UnBind,
 * Find and ChangeFind come back as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;
using TCollection;
using ShapeExtend;
using SWIG;

namespace ShapeExtend {

using System;
using System.Runtime.InteropServices;

public class ShapeExtend_DataMapOfTransientListOfMsg : TCollection.TCollection_BasicMap {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the upcast pointer, and this class keeps the original; both refer to one
  /// native object and are zeroed together on Dispose.
  /// </summary>
  internal ShapeExtend_DataMapOfTransientListOfMsg(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal ShapeExtend_DataMapOfTransientListOfMsg(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This hides the base getCPtr, so callers get the original pointer instead of the upcast one
  /// when the static type is this class.
  /// </summary>
  internal static new HandleRef getCPtr(ShapeExtend_DataMapOfTransientListOfMsg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeExtend_DataMapOfTransientListOfMsg() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer thread from both passing
    // the handle check at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_ShapeExtend_DataMapOfTransientListOfMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The bucket count goes to the native constructor; the parameterless overload calls a separate
  /// entry point that takes no size.
  /// </summary>
  public ShapeExtend_DataMapOfTransientListOfMsg(int NbBuckets) : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_0(NbBuckets), true) {
  }

  public ShapeExtend_DataMapOfTransientListOfMsg() : this(OCCwrapCSharpPINVOKE.new_ShapeExtend_DataMapOfTransientListOfMsg__SWIG_1(), true) {
  }

  public ShapeExtend_DataMapOfTransientListOfMsg Assign(ShapeExtend_DataMapOfTransientListOfMsg Other) {
    ShapeExtend_DataMapOfTransientListOfMsg ret = new ShapeExtend_DataMapOfTransientListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Assign(swigCPtr, ShapeExtend_DataMapOfTransientListOfMsg.getCPtr(Other)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This forwards the new bucket count and does not check for a pending native error.
  /// </summary>
  public void ReSize(int NbBuckets) {
    OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_ReSize(swigCPtr, NbBuckets);
  }

  public void Clear() {
    OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Clear(swigCPtr);
  }

  public bool Bind(Standard.Standard_Transient K, Message.Message_ListOfMsg I) {
    // A null key or list is passed as a zero handle; the boolean is the native result, returned
    // unchanged unless an error was recorded.
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Bind(swigCPtr, Standard.Standard_Transient.getCPtr(K), Message.Message_ListOfMsg.getCPtr(I));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsBound(Standard.Standard_Transient K) {
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_IsBound(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UnBind(Standard.Standard_Transient K) {
    // The native result comes back unchanged, or a recorded native error is thrown instead.
    bool ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_UnBind(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message.Message_ListOfMsg Find(Standard.Standard_Transient K) {
    Message.Message_ListOfMsg ret = new Message.Message_ListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Find(swigCPtr, Standard.Standard_Transient.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Message.Message_ListOfMsg ChangeFind(Standard.Standard_Transient K) {
    // Like Find, this builds a non-owning wrapper with this map as parent, but it calls the
    // separate ChangeFind entry point.
    Message.Message_ListOfMsg ret = new Message.Message_ListOfMsg(OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_ChangeFind(swigCPtr, Standard.Standard_Transient.getCPtr(K)), false, this);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr Find1(Standard.Standard_Transient K) {
    IntPtr ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_Find1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    return ret;
  }

  public IntPtr ChangeFind1(Standard.Standard_Transient K) {
    // This returns the bare pointer from the native ChangeFind1 call with no wrapper and no error
    // check.
    IntPtr ret = OCCwrapCSharpPINVOKE.ShapeExtend_DataMapOfTransientListOfMsg_ChangeFind1(swigCPtr, Standard.Standard_Transient.getCPtr(K));
    return ret;
  }

}

}
