/*
 * Wraps a native object that carries a name and a value, holding its pointer in swigCPtr and
 * forwarding every call through OCCwrapCSharpPINVOKE with that handle as the first argument. The
 * public constructors obtain a fresh native pointer and take ownership of it. Dispose, called
 * directly or from the finalizer, deletes the native object only while it is owned, then zeroes
 * the handle so that later Dispose calls do nothing. Calls that take string arguments check
 * SWIGPendingException afterwards and rethrow any pending native error as a managed exception.
 */
using System;
using SWIG;

namespace OSD {
    
public class OSD_Environment : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete call, so a
  /// second Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers. Holding this reference keeps the owning managed object
  /// reachable, and so not collected, while this borrowed pointer is still in use.
  /// </summary>
  protected object swigParent;

  internal OSD_Environment(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until the native call that receives the handle
    // returns.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal OSD_Environment(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    if (!cMemoryOwn)
      swigParent = Parent;
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer instead of a
  /// managed exception being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_Environment obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer runs for instances that were never disposed explicitly, and it releases owned
  /// native memory through the same path as Dispose.
  /// </summary>
  ~OSD_Environment() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two Dispose calls on one instance from both reaching the delete call.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Environment(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so any later call passes a
        // null pointer to the native side.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public
 OSD_Environment() : this(OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_0(), true) {
  }

  public
 OSD_Environment(TCollection.TCollection_AsciiString Name) : this(OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(Name)), true) {
    // The native constructor can leave an error pending. It is rethrown here, after the base
    // constructor has already wrapped the returned pointer.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 OSD_Environment(TCollection.TCollection_AsciiString Name, TCollection.TCollection_AsciiString Value) : this(OCCwrapCSharpPINVOKE.new_OSD_Environment__SWIG_2(TCollection.TCollection_AsciiString.getCPtr(Name), TCollection.TCollection_AsciiString.getCPtr(Value)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void SetValue(TCollection.TCollection_AsciiString Value) {
    OCCwrapCSharpPINVOKE.OSD_Environment_SetValue(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Value));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 TCollection.TCollection_AsciiString Value() {
    // The returned string is wrapped with ownership set to true, so the caller's wrapper deletes
    // that native string.
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Environment_Value(swigCPtr), true);
    return ret;
  }

  public
 void SetName(TCollection.TCollection_AsciiString name) {
    OCCwrapCSharpPINVOKE.OSD_Environment_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(name));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 TCollection.TCollection_AsciiString Name() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Environment_Name(swigCPtr), true);
    return ret;
  }

  public
 void Build() {
    OCCwrapCSharpPINVOKE.OSD_Environment_Build(swigCPtr);
  }

  public
 void Remove() {
    OCCwrapCSharpPINVOKE.OSD_Environment_Remove(swigCPtr);
  }

  public
 bool Failed() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Environment_Failed(swigCPtr);
    return ret;
  }

  public
 void Reset() {
    OCCwrapCSharpPINVOKE.OSD_Environment_Reset(swigCPtr);
  }

  public
 void Perror() {
    OCCwrapCSharpPINVOKE.OSD_Environment_Perror(swigCPtr);
  }

  public
 int Error() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Environment_Error(swigCPtr);
    return ret;
  }

  public
 OSD_Environment MakeCopy() {
    // The copy is a separate native object owned by the new wrapper. Disposing either wrapper
    // leaves the other unaffected.
    OSD_Environment ret = new OSD_Environment(OCCwrapCSharpPINVOKE.OSD_Environment_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Pairs an instance with a choice between AsReference, which shares the same wrapper, and
  /// AsCopy, which duplicates it through MakeCopy. AsCopy throws if Ptr is null.
  /// </summary>
  public struct CRef {
    public OSD_Environment Ptr;
    public CRef(OSD_Environment ptr)
    {
      Ptr = ptr;
    }
    public OSD_Environment AsReference()
    {
      return Ptr;
    }
    public OSD_Environment AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}

}
