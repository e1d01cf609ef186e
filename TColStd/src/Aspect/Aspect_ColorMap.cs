/*
 * Exposes a native color map to C# as a thin wrapper. Every method passes the stored native handle
 * swigCPtr, plus the native handles of any arguments, to a matching OCCwrapCSharpPINVOKE entry
 * point and returns its result. Results that are native objects come back as new wrappers built
 * with ownership set to true. Calls that take a Quantity_Color or transient argument check for a
 * pending native exception before returning.
 */
namespace Aspect {
 using System;
 using SWIG;
public 
class Aspect_ColorMap : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer; both the pointer and the ownership flag are handed
  /// unchanged to the MMgt_TShared base.
  /// </summary>
  internal Aspect_ColorMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused()
  {}

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public Aspect_TypeOfColorMap Type() {
    // The native call returns a plain integer, which is cast straight to the enum; a value
    // matching no named member still casts without error.
    Aspect_TypeOfColorMap ret = (Aspect_TypeOfColorMap)OCCwrapCSharpPINVOKE.Aspect_ColorMap_Type(swigCPtr);
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMap_Size(swigCPtr);
    return ret;
  }

  public int Index(int aColormapIndex) {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMap_Index(swigCPtr, aColormapIndex);
    return ret;
  }

  public void Dump() {
    OCCwrapCSharpPINVOKE.Aspect_ColorMap_Dump(swigCPtr);
  }

  public Aspect_ColorMapEntry Entry(int AColorMapIndex) {
    // Each call builds a fresh wrapper marked as owning the returned native entry, so two calls
    // with the same index give two separate managed objects.
    Aspect_ColorMapEntry ret = new Aspect_ColorMapEntry(OCCwrapCSharpPINVOKE.Aspect_ColorMap_Entry(swigCPtr, AColorMapIndex), true);
    return ret;
  }

  public virtual int FindColorMapIndex(int AColorMapEntryIndex) {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMap_FindColorMapIndex(swigCPtr, AColorMapEntryIndex);
    return ret;
  }

  public virtual Aspect_ColorMapEntry FindEntry(int AColorMapEntryIndex) {
    Aspect_ColorMapEntry ret = new Aspect_ColorMapEntry(OCCwrapCSharpPINVOKE.Aspect_ColorMap_FindEntry(swigCPtr, AColorMapEntryIndex), true);
    return ret;
  }

  public virtual int NearestColorMapIndex(Quantity.Quantity_Color aColor) {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMap_NearestColorMapIndex(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor));
    // A failure on the native side is recorded as a pending exception; it is retrieved and thrown
    // here, so the caller never receives ret from a failed call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Aspect_ColorMapEntry NearestEntry(Quantity.Quantity_Color aColor) {
    Aspect_ColorMapEntry ret = new Aspect_ColorMapEntry(OCCwrapCSharpPINVOKE.Aspect_ColorMap_NearestEntry(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int AddEntry(Quantity.Quantity_Color aColor) {
    int ret = OCCwrapCSharpPINVOKE.Aspect_ColorMap_AddEntry(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_ColorMap_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Aspect_ColorMap DownCast(Standard.Standard_Transient T) {
    // The static new hides the base DownCast so the result is typed as Aspect_ColorMap; the
    // wrapper is created as owner before the pending-exception check runs.
    Aspect_ColorMap ret = new Aspect_ColorMap(OCCwrapCSharpPINVOKE.Aspect_ColorMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Aspect_ColorMap_TypeOf(), true);
    return ret;
  }

}

}
