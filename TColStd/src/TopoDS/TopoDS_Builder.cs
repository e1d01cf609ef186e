/*
 * Wraps a native builder that assembles compounds. MakeCompound is applied to a compound wrapper,
 * and Add places one shape inside another. Both pass native pointers and throw any pending native
 * exception afterwards.
 */
namespace TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_Builder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopoDS_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopoDS_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Builder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Builder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// C is taken by ref but never reassigned, so the call acts on the native object C already points
  /// to. A null C passes a zero pointer.
  /// </summary>
  public void MakeCompound(ref TopoDS_Compound C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_MakeCompound(swigCPtr, TopoDS_Compound.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// S must be a variable declared as TopoDS_Shape, because C# ref arguments need the exact type. C
  /// may be any shape subclass.
  /// </summary>
  public void Add(ref TopoDS_Shape S, TopoDS_Shape C) {
    SWIG.OCCwrapCSharpPINVOKE.TopoDS_Builder_Add(swigCPtr, TopoDS_Shape.getCPtr(S), TopoDS_Shape.getCPtr(C));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
