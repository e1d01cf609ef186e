/*
 * Managed wrapper for a native pick record of three values: an element number, a pick identifier
 * and a structure. The values can be given all at once through the three-argument constructor or
 * set one at a time, and each getter reads back from the native object. Only an owning wrapper
 * deletes the native record, and Dispose zeroes the handle afterwards.
 */
namespace Visual3d {
using System;
using System.Runtime.InteropServices;

public class Visual3d_PickPath : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Visual3d_PickPath(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parent is stored only for a non-owning wrapper, keeping the owner reachable while this
  /// wrapper is.
  /// </summary>
  internal Visual3d_PickPath(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent; 
    }
  }

  internal static HandleRef getCPtr(Visual3d_PickPath obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Visual3d_PickPath() {
    Dispose();
  }

  /// <summary>
  /// The lock and the early clearing of swigCMemOwn mean that a repeated or concurrent Dispose
  /// sends at most one native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_Visual3d_PickPath(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Visual3d_PickPath() : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_PickPath__SWIG_0(), true) {
  }

  /// <summary>
  /// Rethrows any native exception left pending by the native constructor, after the wrapper has
  /// taken ownership of the returned pointer.
  /// </summary>
  public Visual3d_PickPath(int AElemNumber, int APickId, Graphic3d.Graphic3d_Structure AStructure) : this(SWIG.OCCwrapCSharpPINVOKE.new_Visual3d_PickPath__SWIG_1(AElemNumber, APickId, Standard.Standard_Transient.getCPtr(AStructure)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetElementNumber(int AElemNumber) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_SetElementNumber(swigCPtr, AElemNumber);
  }

  public void SetPickIdentifier(int APickId) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_SetPickIdentifier(swigCPtr, APickId);
  }

  /// <summary>
  /// Unlike the two integer setters, this one passes a transient handle and so checks for a pending
  /// native exception.
  /// </summary>
  public void SetStructIdentifier(Graphic3d.Graphic3d_Structure AStructure) {
    SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_SetStructIdentifier(swigCPtr, Standard.Standard_Transient.getCPtr(AStructure));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int ElementNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_ElementNumber(swigCPtr);
    return ret;
  }

  public int PickIdentifier() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_PickIdentifier(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned structure pointer in a new owned wrapper, so two calls give two
  /// distinct managed objects.
  /// </summary>
  public Graphic3d.Graphic3d_Structure StructIdentifier() {
    Graphic3d.Graphic3d_Structure ret = new Graphic3d.Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Visual3d_PickPath_StructIdentifier(swigCPtr), true);
    return ret;
  }

}

}
