/*
 * Wraps a native entity iterator with the same pattern: a HandleRef to the native object, an
 * ownership flag that decides whether Dispose deletes it, and public methods that forward to
 * SWIG.OCCwrapCSharpPINVOKE entry points. Entities are supplied through the list constructor or
 * the add methods. Type-based selection and counting take a Standard_Type handle. The Start, More,
 * Next and Value calls walk content held entirely on the native side. Value, Typed and Content
 * return new wrappers that own their pointers.
 */
namespace Interface {

using System;
using System.Runtime.InteropServices;

public class Interface_EntityIterator : IDisposable {
  /// <summary>
  /// A zero handle marks the wrapper as disposed. The HandleRef keeps this object alive during
  /// native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// This flag is cleared before delete, so a second Dispose is harmless.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// This reference keeps the source of a borrowed pointer reachable; it is set only when
  /// cMemoryOwn is false.
  /// </summary>
  protected object swigParent;

  internal Interface_EntityIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Interface_EntityIterator(IntPtr cPtr,
                                    bool cMemoryOwn,
                                    object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this,
                                                                    cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface_EntityIterator obj) {
    // A null wrapper becomes a zero pointer, so AddItem(null) and similar calls forward a null
    // pointer to native code.
    return(obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
                        : obj.swigCPtr;
  }

  ~Interface_EntityIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Dispose calls on one instance, including the one from the finalizer, run one at a time.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Interface_EntityIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Interface_EntityIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_EntityIterator__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has already stored the
  /// pointer returned by the native call.
  /// </summary>
  public Interface_EntityIterator(TColStd.TColStd_HSequenceOfTransient list) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_EntityIterator__SWIG_1(Standard.Standard_Transient.getCPtr(list)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddList(TColStd.TColStd_HSequenceOfTransient list) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_AddList(swigCPtr, Standard.Standard_Transient.getCPtr(list));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddItem(Standard.Standard_Transient anentity) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_AddItem(swigCPtr, Standard.Standard_Transient.getCPtr(anentity));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetOneItem(Standard.Standard_Transient anentity) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_GetOneItem(swigCPtr, Standard.Standard_Transient.getCPtr(anentity));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SelectType(Standard.Standard_Type atype, bool keep) {
    // The keep flag is forwarded unchanged, and the filtering happens entirely on the native side.
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_SelectType(swigCPtr, Standard.Standard_Transient.getCPtr(atype), keep);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int NbEntities() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_NbEntities(swigCPtr);
    return ret;
  }

  public int NbTyped(Standard.Standard_Type type) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_NbTyped(swigCPtr, Standard.Standard_Transient.getCPtr(type));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_EntityIterator Typed(Standard.Standard_Type type) {
    // The result is a separate native iterator owned by the new wrapper.
    Interface_EntityIterator ret = new Interface_EntityIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Typed(swigCPtr, Standard.Standard_Transient.getCPtr(type)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and Destroy are virtual, so derived wrappers can replace them.
  /// </summary>
  public virtual void Start() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Start(swigCPtr);
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Next(swigCPtr);
  }

  public Standard.Standard_Transient Value() {
    // Each Value call yields a new owning Standard_Transient wrapper around the current entity.
    Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Value(swigCPtr), true);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfTransient Content() {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Content(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This forwards to the native side without clearing swigCPtr, so Dispose still deletes an owned
  /// object afterwards.
  /// </summary>
  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_EntityIterator_Destroy(swigCPtr);
  }

}

}
