/*
 * Wraps a native check-iterator object in a C# class that keeps its pointer in a HandleRef and
 * forwards most public methods to static entry points in SWIG.OCCwrapCSharpPINVOKE. Construction
 * stores the pointer and an ownership flag. Dispose, or the finalizer if Dispose was never called,
 * deletes the native object only when that flag is set. Calls that pass other wrapped objects
 * check the pending-exception slot afterwards and rethrow what it holds. Query and extract methods
 * return new wrappers that own their native pointers, so each result needs disposing on its own.
 */
namespace Interface {

using System;
using System.Runtime.InteropServices;

public class Interface_CheckIterator : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call. After disposal
  /// it is reset to a zero handle, and that zero value is what marks the object as released.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete call, so
  /// a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object a borrowed pointer came from, so that object stays reachable for as long as
  /// this wrapper is.
  /// </summary>
  protected object swigParent;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn true, Dispose deletes it; with false, the
  /// pointer is only borrowed.
  /// </summary>
  internal Interface_CheckIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal Interface_CheckIterator(IntPtr cPtr,
                                    bool cMemoryOwn,
                                    object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this,
                                                                    cPtr);
    // A parent is recorded only for borrowed pointers; an owning wrapper ignores Parent.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so a null argument is forwarded to native code instead
  /// of raising a NullReferenceException here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Interface_CheckIterator obj) {
    return(obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero)
                        : obj.swigCPtr;
  }

  /// <summary>
  /// This is a fallback for wrappers that were never disposed; it runs the same release path as
  /// Dispose.
  /// </summary>
  ~Interface_CheckIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on one instance, so the zero-handle test and the delete
    // cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Interface_CheckIterator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Suppressing finalization here means that, once disposed, the finalizer will not run
      // Dispose again.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both public constructors create a fresh native object and take ownership of it.
  /// </summary>
  public Interface_CheckIterator() : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckIterator__SWIG_0(), true) {
  }

  public Interface_CheckIterator(string name) : this(SWIG.OCCwrapCSharpPINVOKE.new_Interface_CheckIterator__SWIG_1(name), true) {
  }

  public void SetName(string name) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_SetName(swigCPtr, name);
  }

  public string Name() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Name(swigCPtr);
    return ret;
  }

  public void SetModel(Interface_InterfaceModel model) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_SetModel(swigCPtr, Standard.Standard_Transient.getCPtr(model));
    // The native side reports failures by leaving an exception pending, which is rethrown here
    // after the call returns.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interface_InterfaceModel Model() {
    // Each call builds a new owning wrapper, so two calls give two distinct C# objects.
    Interface_InterfaceModel ret = new Interface_InterfaceModel(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Model(swigCPtr), true);
    return ret;
  }

  public void Clear() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Clear(swigCPtr);
  }

  /// <summary>
  /// Only the handle of other is passed; the ref variable itself is not reassigned in this method.
  /// </summary>
  public void Merge(ref Interface_CheckIterator other) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Merge(swigCPtr, Interface_CheckIterator.getCPtr(other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Interface_Check ach, int num) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Add__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(ach), num);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Interface_Check ach) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Add__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ach));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This number overload does no pending-exception check; only the entity overload does.
  /// </summary>
  public Interface_Check Check(int num) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Check__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  public Interface_Check Check(Standard.Standard_Transient ent) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Check__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ent)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Interface_Check CCheck(int num) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_CCheck__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  public Interface_Check CCheck(Standard.Standard_Transient ent) {
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_CCheck__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(ent)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty(bool failsonly) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_IsEmpty(swigCPtr, failsonly);
    return ret;
  }

  public Interface_CheckStatus Status() {
    // The native int is cast without a range check, so a value outside the enum still comes back
    // as an unnamed Interface_CheckStatus.
    Interface_CheckStatus ret = (Interface_CheckStatus)SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Status(swigCPtr);
    return ret;
  }

  public bool Complies(Interface_CheckStatus status) {
    // The enum is passed across as its underlying int value.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Complies(swigCPtr, (int)status);
    return ret;
  }

  public Interface_CheckIterator Extract(Interface_CheckStatus status) {
    // The result is a separate native iterator owned by the returned wrapper.
    Interface_CheckIterator ret = new Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Extract__SWIG_0(swigCPtr, (int)status), true);
    return ret;
  }

  public Interface_CheckIterator Extract(string mess, int incl, Interface_CheckStatus status) {
    Interface_CheckIterator ret = new Interface_CheckIterator(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Extract__SWIG_1(swigCPtr, mess, incl, (int)status), true);
    return ret;
  }

  public bool Remove(string mess, int incl, Interface_CheckStatus status) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Remove(swigCPtr, mess, incl, (int)status);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfTransient Checkeds(bool failsonly, bool global) {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Checkeds(swigCPtr, failsonly, global), true);
    return ret;
  }

  /// <summary>
  /// The cursor used by Start, More, Next, Value and Number lives in the native object; this
  /// wrapper keeps no iteration state of its own.
  /// </summary>
  public void Start() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Start(swigCPtr);
  }

  public bool More() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_More(swigCPtr);
    return ret;
  }

  public void Next() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Next(swigCPtr);
  }

  public Interface_Check Value() {
    // Every Value call wraps the current check in a new owning wrapper.
    Interface_Check ret = new Interface_Check(SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Value(swigCPtr), true);
    return ret;
  }

  public int Number() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Number(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The four Print overloads differ only in whether a model and a final argument are passed to the
  /// native side.
  /// </summary>
  public void Print(Message.Message_Messenger S, bool failsonly, int final) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S), failsonly, final);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(Message.Message_Messenger S, bool failsonly) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(S), failsonly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(Message.Message_Messenger S, Interface_InterfaceModel model, bool failsonly, int final) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(model), failsonly, final);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Print(Message.Message_Messenger S, Interface_InterfaceModel model, bool failsonly) {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Print__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(model), failsonly);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Destroy leaves swigCPtr and swigCMemOwn as they are, so a later Dispose on an owning wrapper
  /// still calls delete.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Interface_CheckIterator_Destroy(swigCPtr);
  }

}

}
