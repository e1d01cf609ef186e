/*
 * Wraps a native pattern attribute for C# by forwarding each member to an OCCwrapCSharpPINVOKE
 * entry point. Instance members pass swigCPtr, and the static members need no instance. Native
 * pointers come back in owning wrappers. Only ComputeTrsfs and DownCast check for a pending native
 * exception.
 */
using System;

namespace SWIG {
public class TDataXtd_Pattern : TDF.TDF_Attribute {
  internal TDataXtd_Pattern(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
	  checkTransientInheritance();
  } 

  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_ID(swigCPtr), true);
    return ret;
  }

  public virtual Standard.Standard_GUID PatternID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_PatternID(swigCPtr), true);
    return ret;
  }

  public virtual int NbTrsfs() {
    int ret = OCCwrapCSharpPINVOKE.TDataXtd_Pattern_NbTrsfs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Trsfs is passed by its native pointer and the C# reference is never reassigned, so any output
  /// reaches the caller through the array object it already holds.
  /// </summary>
  public virtual void ComputeTrsfs(ref TDataXtd_Array1OfTrsf Trsfs) {
    OCCwrapCSharpPINVOKE.TDataXtd_Pattern_ComputeTrsfs(swigCPtr, TDataXtd_Array1OfTrsf.getCPtr(Trsfs));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Standard.Standard_GUID GetId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_GetId(), true);
    return ret;
  }

  public static TDataXtd_Pattern DownCast(Standard.Standard_Transient T) {
    TDataXtd_Pattern ret = new TDataXtd_Pattern(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataXtd_Pattern_TypeOf(), true);
    return ret;
  }
}
}
