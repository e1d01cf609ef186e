/*
 * Wraps one native color map entry, an index paired with a color, behind a managed object that
 * keeps the native pointer in a HandleRef and forwards every getter and setter through P/Invoke.
 * The ownership flag decides whether Dispose or the finalizer deletes the native object, and every
 * public constructor passes true. Calls that can raise natively are followed by a
 * pending-exception check that rethrows on the managed side. Colors and copies come back as new
 * wrappers that own their native result.
 */
namespace Aspect {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Aspect_ColorMapEntry : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the entry while a call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  protected object swigParent;

  internal Aspect_ColorMapEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Aspect_ColorMapEntry(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // The parent is stored only for non-owning wrappers. Holding a reference to it keeps the owner
    // of the native memory alive while this view of that memory is in use.
    if (!cMemoryOwn) swigParent = Parent;
  }  

  internal static HandleRef getCPtr(Aspect_ColorMapEntry obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Aspect_ColorMapEntry() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer. Because the handle is zeroed
    // afterwards, a second call skips the delete, and SuppressFinalize stops the finalizer from
    // running again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Aspect_ColorMapEntry(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Aspect_ColorMapEntry() : this(OCCwrapCSharpPINVOKE.new_Aspect_ColorMapEntry__SWIG_0(), true) {
  }

  public Aspect_ColorMapEntry(int index, Quantity.Quantity_Color rgb) : this(OCCwrapCSharpPINVOKE.new_Aspect_ColorMapEntry__SWIG_1(index, Quantity.Quantity_Color.getCPtr(rgb)), true) {
    // A native failure during construction is stored as pending and rethrown here, after the
    // owning wrapper already exists.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Aspect_ColorMapEntry(Aspect_ColorMapEntry entry) : this(OCCwrapCSharpPINVOKE.new_Aspect_ColorMapEntry__SWIG_2(Aspect_ColorMapEntry.getCPtr(entry)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(int index, Quantity.Quantity_Color rgb) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_SetValue__SWIG_0(swigCPtr, index, Quantity.Quantity_Color.getCPtr(rgb));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetValue(Aspect_ColorMapEntry entry) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_SetValue__SWIG_1(swigCPtr, Aspect_ColorMapEntry.getCPtr(entry));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Quantity.Quantity_Color rgb) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(rgb));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color Color() {
    // The returned color is wrapped with ownership true, so the caller's Quantity_Color is
    // responsible for deleting it.
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_Color(swigCPtr), true);
    return ret;
  }

  public void SetIndex(int index) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_SetIndex(swigCPtr, index);
  }

  public int Index() {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_Index(swigCPtr);
    return ret;
  }

  public void Free() {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_Free(swigCPtr);
  }

  public bool IsAllocated() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_IsAllocated(swigCPtr);
    return ret;
  }

  public void Dump() {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_Dump(swigCPtr);
  }

  /// <summary>
  /// Each _CSFDB getter and setter forwards to the native accessor of the same name, and none of
  /// them checks for a pending exception.
  /// </summary>
  public bool _CSFDB_GetAspect_ColorMapEntryallocated() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_GetAspect_ColorMapEntryallocated(swigCPtr);
    return ret;
  }

  public void _CSFDB_SetAspect_ColorMapEntryallocated(bool p) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_SetAspect_ColorMapEntryallocated(swigCPtr, p);
  }

  public Quantity.Quantity_Color _CSFDB_GetAspect_ColorMapEntrymycolor() {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_GetAspect_ColorMapEntrymycolor(swigCPtr), true);
    return ret;
  }

  public int _CSFDB_GetAspect_ColorMapEntrymyindex() {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_GetAspect_ColorMapEntrymyindex(swigCPtr);
    return ret;
  }

  public void _CSFDB_SetAspect_ColorMapEntrymyindex(int p) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_SetAspect_ColorMapEntrymyindex(swigCPtr, p);
  }

  public bool _CSFDB_GetAspect_ColorMapEntrymyColorIsDef() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_GetAspect_ColorMapEntrymyColorIsDef(swigCPtr);
    return ret;
  }

  public void _CSFDB_SetAspect_ColorMapEntrymyColorIsDef(bool p) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_SetAspect_ColorMapEntrymyColorIsDef(swigCPtr, p);
  }

  public bool _CSFDB_GetAspect_ColorMapEntrymyIndexIsDef() {
    bool ret = OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_GetAspect_ColorMapEntrymyIndexIsDef(swigCPtr);
    return ret;
  }

  public void _CSFDB_SetAspect_ColorMapEntrymyIndexIsDef(bool p) {
    OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry__CSFDB_SetAspect_ColorMapEntrymyIndexIsDef(swigCPtr, p);
  }

  public Aspect_ColorMapEntry MakeCopy() {
    // The copy is a separate native object owned by the returned wrapper, so disposing one does
    // not affect the other.
    Aspect_ColorMapEntry ret = new Aspect_ColorMapEntry(OCCwrapCSharpPINVOKE.Aspect_ColorMapEntry_MakeCopy(swigCPtr), true);
    return ret;
  }

/// <summary>
/// AsReference shares the same wrapper and native object, while AsCopy produces an independent
/// owned copy. AsCopy throws NullReferenceException when Ptr is null.
/// </summary>
public struct CRef {
  public Aspect_ColorMapEntry Ptr;
  public CRef(Aspect_ColorMapEntry ptr) { Ptr = ptr; }
  public Aspect_ColorMapEntry AsReference() { return Ptr; }
  public Aspect_ColorMapEntry AsCopy() { return Ptr.MakeCopy(); }
}


}

}
