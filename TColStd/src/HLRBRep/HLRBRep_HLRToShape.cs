/*
 * Exposes a native hidden-line result object to .NET and hands back its visible (V) and hidden (H)
 * edge groups as TopoDS_Shape values. The public constructor builds the native object from an
 * HLRBRep_Algo. Every accessor passes the stored handle to one native entry point and wraps the
 * returned pointer in a new TopoDS_Shape that owns it. Overloads taking a shape S also rethrow any
 * pending native exception after the call. Dispose deletes the native object only when this
 * wrapper owns it, and the finalizer runs the same path; CRef lets a caller choose between sharing
 * a wrapper and taking a MakeCopy result.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

/**
 * Builds result shapes from<p>
 * the visible and/or hidden parts computed
 * using an HLR Algo.
 */
public class HLRBRep_HLRToShape : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives it;
  /// it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Holds the object that owns borrowed native memory, so that owner is not collected while this
  /// non-owning wrapper is still in use.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_HLRToShape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal HLRBRep_HLRToShape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // Owning wrappers ignore Parent, because they keep their own native object alive.
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(HLRBRep_HLRToShape obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing in .NET.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_HLRToShape() {
    // Because Dispose calls GC.SuppressFinalize, an explicit Dispose stops this finalizer from
    // running a second time.
    Dispose();
  }

/// <summary>
/// Deletes the native object.
/// </summary>

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with a finalizer run on the same object.
    lock(this) {
      // A zero handle marks the wrapper as already disposed, which makes repeated calls no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_HLRToShape(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so any later call passes a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A is passed by its Standard_Transient handle, and the new native object is owned by this
  /// wrapper; a native exception raised during construction is rethrown here.
  /// </summary>
  public HLRBRep_HLRToShape(HLRBRep_Algo A) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_HLRToShape(Standard.Standard_Transient.getCPtr(A)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape VCompound() {
    // The no-argument accessors perform no pending-exception check; the returned shape owns its
    // native pointer and deletes it when disposed.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_VCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape VCompound(TopoDS.TopoDS_Shape S) {
    // A null S is sent as a zero pointer; any exception left pending by the native call is thrown
    // before the result is returned.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_VCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineVCompound3d() {
    // Unlike the other outline accessors, this one has no shape-taking overload and no exception
    // check.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound3d(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineVCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineVCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineVCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineVCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape HCompound() {
    // The H accessors mirror the V accessors one for one, each reading the hidden group under the
    // same name.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_HCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape HCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_HCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Rg1LineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_Rg1LineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape RgNLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_RgNLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OutLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_OutLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineHCompound() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineHCompound__SWIG_0(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape IsoLineHCompound(TopoDS.TopoDS_Shape S) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_IsoLineHCompound__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HLRBRep_HLRToShape MakeCopy() {
    // The result owns whatever the native MakeCopy returns, so disposing it does not affect this
    // wrapper.
    HLRBRep_HLRToShape ret = new HLRBRep_HLRToShape(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_HLRToShape_MakeCopy(swigCPtr), true);
    return ret;
  }
  /// <summary>
  /// AsReference hands back the same wrapper, which shares its native object and its disposal,
  /// while AsCopy returns a separate owning wrapper; both require Ptr to be non-null.
  /// </summary>
  public struct CRef {
    public HLRBRep_HLRToShape Ptr;
    public CRef(HLRBRep_HLRToShape ptr) {
      Ptr = ptr;
    }
    public HLRBRep_HLRToShape AsReference() {
      return Ptr;
    }
    public HLRBRep_HLRToShape AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}

}
