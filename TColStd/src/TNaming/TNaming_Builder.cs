/*
 * Records how shapes evolve under one label through a native builder: the constructor binds the
 * builder to a label, Generated, Delete, Modify and Select each pass shapes to it, and NamedShape
 * returns the resulting attribute. The constructor also stores the label's Data() object in
 * swigParent and takes it out of finalization, so that object's lifetime is tied to this builder.
 * Dispose deletes the native builder first and then disposes that parent, but only when the
 * builder owns its native memory. Every recording call checks for a pending native exception.
 * NamedShape does not check.
 */
namespace TNaming {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class TNaming_Builder : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TNaming_Builder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TNaming_Builder(IntPtr cPtr, bool cMemoryOwn, object Parent): this(cPtr, cMemoryOwn) {
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TNaming_Builder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TNaming_Builder() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Parent disposal sits inside the owned branch, so a non-owning builder never releases
          // the data object.
          OCCwrapCSharpPINVOKE.delete_TNaming_Builder(swigCPtr);
          (swigParent as IDisposable)?.Dispose();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The pending-exception check comes before Data() is called, so if native construction fails,
  /// swigParent is never set.
  /// </summary>
  public TNaming_Builder(TDF.TDF_Label aLabel) : this(OCCwrapCSharpPINVOKE.new_TNaming_Builder(TDF.TDF_Label.getCPtr(aLabel)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    // With its finalizer suppressed, the data object is not finalized on its own. Its cleanup then
    // depends on this builder's Dispose or finalizer.
    GC.SuppressFinalize(swigParent = aLabel.Data());   // released in Dispose, after the builder
  }

  /// <summary>
  /// This overload records a new shape alone. The two-argument overload pairs it with the old shape
  /// it came from, and each calls its own native entry point.
  /// </summary>
  public void Generated(TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Generated(TopoDS.TopoDS_Shape oldShape,  TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Generated__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(oldShape), TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Delete(TopoDS.TopoDS_Shape oldShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Delete(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(oldShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Modify(TopoDS.TopoDS_Shape oldShape,  TopoDS.TopoDS_Shape newShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Modify(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(oldShape), TopoDS.TopoDS_Shape.getCPtr(newShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Select(TopoDS.TopoDS_Shape aShape,  TopoDS.TopoDS_Shape inShape) {
    OCCwrapCSharpPINVOKE.TNaming_Builder_Select(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), TopoDS.TopoDS_Shape.getCPtr(inShape));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new owning wrapper is created on each call. No pending-exception check runs here.
  /// </summary>
  public TNaming_NamedShape NamedShape() {
    TNaming_NamedShape ret = new TNaming_NamedShape(OCCwrapCSharpPINVOKE.TNaming_Builder_NamedShape(swigCPtr), true);
    return ret;
  }
}
}
