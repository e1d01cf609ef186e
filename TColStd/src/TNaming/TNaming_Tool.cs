/*
 * Wraps a native naming tool as static methods. Each method takes managed shape, label and
 * named-shape objects and passes their native handles through P/Invoke. Each returned native
 * pointer is wrapped in a new managed object that owns it. After every static call the
 * pending-exception slot is checked, and any stored exception is rethrown before a result is
 * returned. An instance holds only a native pointer and an ownership flag, and Dispose or the
 * finalizer releases it at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace TNaming {

public class TNaming_Tool : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of a P/Invoke call, so the finalizer cannot run during that call. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stored only for borrowed pointers. It keeps the owning object reachable for as long as this
  /// wrapper is reachable.
  /// </summary>
  protected object swigParent;

  internal TNaming_Tool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Overload for a pointer that belongs to another object. The parent is kept only when this
  /// wrapper does not own the pointer.
  /// </summary>
  internal TNaming_Tool(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
  }

  /// <summary>
  /// Returns the handle to hand to native code. A null wrapper becomes a zero pointer, so a null
  /// argument reaches native code as null instead of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TNaming_Tool obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }



  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TNaming_Tool() {
    Dispose();
  }

  /// <summary>
  /// The first call frees an owned native object and zeroes the handle. Later calls find the zero
  /// handle and only suppress finalization again. The lock stops two concurrent calls from both
  /// passing the handle check.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_TNaming_Tool(swigCPtr);
      }
      // Zeroed even for a borrowed pointer, so this wrapper can no longer reach native memory it
      // does not own.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  /// <summary>
  /// The result wrapper is built before the exception check. If the check throws, that wrapper is
  /// dropped and its finalizer frees whatever pointer it holds.
  /// </summary>
  public static global::TopoDS.TopoDS_Shape CurrentShape(global::TNaming.TNaming_NamedShape NS) {
    // NS goes through the Standard_Transient handle getter, so it is passed as its base pointer.
    // The true flag makes the returned shape owned by the new wrapper.
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentShape__SWIG_0(global::Standard.Standard_Transient.getCPtr(NS)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also passes the native map behind Updated. Anything native code writes to that map is seen
  /// through the caller's existing Updated object.
  /// </summary>
  public static global::TopoDS.TopoDS_Shape CurrentShape(global::TNaming.TNaming_NamedShape NS, global::TDF.TDF_LabelMap Updated) {
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentShape__SWIG_1(global::Standard.Standard_Transient.getCPtr(NS), global::TDF.TDF_LabelMap.getCPtr(Updated)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new TNaming_NamedShape wrapper that owns its pointer. Disposing it has no effect on
  /// the NS wrapper.
  /// </summary>
  public static global::TNaming.TNaming_NamedShape CurrentNamedShape(global::TNaming.TNaming_NamedShape NS, global::TDF.TDF_LabelMap Updated) {
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentNamedShape__SWIG_0(global::Standard.Standard_Transient.getCPtr(NS), global::TDF.TDF_LabelMap.getCPtr(Updated)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TNaming.TNaming_NamedShape CurrentNamedShape(global::TNaming.TNaming_NamedShape NS) {
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_CurrentNamedShape__SWIG_1(global::Standard.Standard_Transient.getCPtr(NS)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TNaming.TNaming_NamedShape NamedShape(global::TopoDS.TopoDS_Shape aShape, global::TDF.TDF_Label anAcces) {
    global::TNaming.TNaming_NamedShape ret = new global::TNaming.TNaming_NamedShape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_NamedShape(global::TopoDS.TopoDS_Shape.getCPtr(aShape), global::TDF.TDF_Label.getCPtr(anAcces)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TopoDS.TopoDS_Shape GetShape(global::TNaming.TNaming_NamedShape NS) {
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_GetShape(global::Standard.Standard_Transient.getCPtr(NS)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TopoDS.TopoDS_Shape OriginalShape(global::TNaming.TNaming_NamedShape NS) {
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_OriginalShape(global::Standard.Standard_Transient.getCPtr(NS)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static global::TopoDS.TopoDS_Shape GeneratedShape(global::TopoDS.TopoDS_Shape S, global::TNaming.TNaming_NamedShape Generation) {
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_GeneratedShape(global::TopoDS.TopoDS_Shape.getCPtr(S), global::Standard.Standard_Transient.getCPtr(Generation)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is returned only after the exception check. A native failure therefore throws rather
  /// than showing up as false.
  /// </summary>
  public static bool HasLabel(global::TDF.TDF_Label access, global::TopoDS.TopoDS_Shape aShape) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_HasLabel(global::TDF.TDF_Label.getCPtr(access), global::TopoDS.TopoDS_Shape.getCPtr(aShape));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TransDef is passed by reference into the native call, so after return it holds whatever native
  /// code left there. C# requires it to be assigned before the call.
  /// </summary>
  public static global::TDF.TDF_Label Label(global::TDF.TDF_Label access, global::TopoDS.TopoDS_Shape aShape, ref int TransDef) {
    global::TDF.TDF_Label ret = new global::TDF.TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_Label(global::TDF.TDF_Label.getCPtr(access), global::TopoDS.TopoDS_Shape.getCPtr(aShape), ref TransDef), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Labels is declared ref but is never reassigned here, so the caller's variable keeps the same
  /// wrapper. Any output goes into the native list behind it, and a null Labels is sent as a zero
  /// pointer.
  /// </summary>
  public static global::TopoDS.TopoDS_Shape InitialShape(global::TopoDS.TopoDS_Shape aShape, global::TDF.TDF_Label anAcces, ref global::TDF.TDF_LabelList Labels) {
    global::TopoDS.TopoDS_Shape ret = new global::TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_InitialShape(global::TopoDS.TopoDS_Shape.getCPtr(aShape), global::TDF.TDF_Label.getCPtr(anAcces), global::TDF.TDF_LabelList.getCPtr(Labels)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is returned unchanged, with no range or sentinel check on the managed side.
  /// </summary>
  public static int ValidUntil(global::TDF.TDF_Label access, global::TopoDS.TopoDS_Shape S) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_ValidUntil(global::TDF.TDF_Label.getCPtr(access), global::TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only S's native handle is sent, and S is never reassigned. Any result therefore lands in the
  /// native shape that S already wraps, and a null S reaches native code as a zero pointer.
  /// </summary>
  public static void FindShape(global::TDF.TDF_LabelMap Valid, global::TDF.TDF_LabelMap Forbiden, global::TNaming.TNaming_NamedShape Arg, ref global::TopoDS.TopoDS_Shape S) {
    SWIG.OCCwrapCSharpPINVOKE.TNaming_Tool_FindShape(global::TDF.TDF_LabelMap.getCPtr(Valid), global::TDF.TDF_LabelMap.getCPtr(Forbiden), global::Standard.Standard_Transient.getCPtr(Arg), global::TopoDS.TopoDS_Shape.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance that this wrapper owns and frees on Dispose. None of the static
  /// members need an instance.
  /// </summary>
  public TNaming_Tool() : this(SWIG.OCCwrapCSharpPINVOKE.new_TNaming_Tool(), true) {
  }

}

}
