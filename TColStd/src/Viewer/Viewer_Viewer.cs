/*
 * Exposes a native viewer object to managed code. It can be told to update, asked for its graphic
 * device, next name and domain string, and type-checked or converted from a general transient
 * handle. Each getter forwards to the native object, so nothing is cached here. Ownership and
 * release are left to the shared base class.
 */
namespace Viewer {
using System;
using SWIG;

public class Viewer_Viewer : MMgt.MMgt_TShared {
  internal Viewer_Viewer(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual void Update() {
    OCCwrapCSharpPINVOKE.Viewer_Viewer_Update(swigCPtr);
  }

  public Aspect.Aspect_GraphicDevice Device() {
    // Each call makes a new owned wrapper around the returned device pointer.
    Aspect.Aspect_GraphicDevice ret = new Aspect.Aspect_GraphicDevice(OCCwrapCSharpPINVOKE.Viewer_Viewer_Device(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Standard_ExtString NextName() {
    SWIGTYPE_p_Standard_ExtString ret = new SWIGTYPE_p_Standard_ExtString(OCCwrapCSharpPINVOKE.Viewer_Viewer_NextName(swigCPtr), true);
    return ret;
  }

  public string Domain() {
    // The string is produced by the native call and returned unchanged.
    string ret = OCCwrapCSharpPINVOKE.Viewer_Viewer_Domain(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Viewer_Viewer_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Viewer_Viewer DownCast(Standard.Standard_Transient T) {
    // T is passed as its raw pointer (zero for null), and the result is wrapped as owned.
    Viewer_Viewer ret = new Viewer_Viewer(OCCwrapCSharpPINVOKE.Viewer_Viewer_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    // A native error raised during the conversion is rethrown after the call.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Viewer_Viewer_TypeOf(), true);
    return ret;
  }

}

}
