/*
 * Wraps a native record of a change to one attribute on a label. It exposes that label, the
 * attribute and its ID, and forwards Apply and Dump to OCCwrapCSharpPINVOKE. The getters return
 * fresh owning wrappers without checking for pending native errors, while Dump and DownCast do
 * check.
 */
namespace TDF {
using System;

public class TDF_AttributeDelta : MMgt.MMgt_TShared {
  internal TDF_AttributeDelta(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
    }
private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual void Apply() {
    // Only forwards to the native call, with no SWIGPendingException check afterwards.
    SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Apply(swigCPtr);
  }

  public TDF_Label Label() {
    // Each call creates a new owning TDF_Label wrapper, so repeated calls do not return the same
    // managed object; Attribute and ID behave likewise.
    TDF_Label ret = new TDF_Label(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Label(swigCPtr), true);
    return ret;
  }

  public TDF_Attribute Attribute() {
    TDF_Attribute ret = new TDF_Attribute(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Attribute(swigCPtr), true);
    return ret;
  }

  public Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_ID(swigCPtr), true);
    return ret;
  }

  public virtual SWIG.SWIGTYPE_p_Standard_OStream Dump(SWIG.SWIGTYPE_p_Standard_OStream OS) {
    // The stream wrapper is created with ownership false, so it never releases the native stream.
    SWIG.SWIGTYPE_p_Standard_OStream ret = new SWIG.SWIGTYPE_p_Standard_OStream(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_Dump(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(OS)), false);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TDF_AttributeDelta DownCast(Standard.Standard_Transient T) {
    // The native result is wrapped with ownership true and no null check.
    TDF_AttributeDelta ret = new TDF_AttributeDelta(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeDelta_TypeOf(), true);
    return ret;
  }

}

}
